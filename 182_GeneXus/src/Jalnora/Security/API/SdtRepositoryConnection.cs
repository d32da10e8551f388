// Written from its callers (182 repositoryconnectionapi.cs, 182 repositoryconnectionbc.cs, 182 repositoryconnectionloader.cs, 182 importrepository.5.cs, …): the members they read and write, with the types they give them.
// Its repository's GUID and the creation and update stamps are read by its REST view (162's
// SdtRepositoryConnection_RESTInterface); Save is called by 105's gammigra302to303.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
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

		[SoapElement(ElementName = "Repguid" )]
		[XmlElement(ElementName = "Repguid"   )]
		public string gxTpr_Repguid
		{
			get {
				return gxTv_SdtRepositoryConnection_Repguid ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repguid = value;
				SetDirty("Repguid");
			}
		}

		[SoapElement(ElementName = "Repconcredate" )]
		[XmlElement(ElementName = "Repconcredate"   )]
		public DateTime gxTpr_Repconcredate
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconcredate ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconcredate = value;
				SetDirty("Repconcredate");
			}
		}

		[SoapElement(ElementName = "Repconcreuser" )]
		[XmlElement(ElementName = "Repconcreuser"   )]
		public string gxTpr_Repconcreuser
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconcreuser ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconcreuser = value;
				SetDirty("Repconcreuser");
			}
		}

		[SoapElement(ElementName = "Repconupddate" )]
		[XmlElement(ElementName = "Repconupddate"   )]
		public DateTime gxTpr_Repconupddate
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconupddate ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconupddate = value;
				SetDirty("Repconupddate");
			}
		}

		[SoapElement(ElementName = "Repconupduser" )]
		[XmlElement(ElementName = "Repconupduser"   )]
		public string gxTpr_Repconupduser
		{
			get {
				return gxTv_SdtRepositoryConnection_Repconupduser ;
			}
			set {
				gxTv_SdtRepositoryConnection_Repconupduser = value;
				SetDirty("Repconupduser");
			}
		}

		/// <summary>
		/// Saves the connection as its business component does: inserted when its repository has no
		/// connection of its name, else updated, through the statements of the business component's
		/// data-store helper (507's repositoryconnection_bc__default: 7 looks for the row, 8 inserts
		/// it, 9 updates it). The creation stamps are set on insert, the update stamps each time (now,
		/// and the stamp's user where the caller gave none). The caller commits, as after a business
		/// component's Save.
		/// </summary>
		public void Save( )
		{
			int[] existsRepId = new int[1] ;
			string[] existsRepConName = new string[] {""} ;
			Object[][] buffers = new Object[19][] ;
			buffers[7] = new Object[] {existsRepId, existsRepConName} ;
			IDataStoreProvider pr_default = new DataStoreProvider(context, new GeneXus.Security.API.repositoryconnection_bc__default(), buffers);
			DateTime now = DateTimeUtil.Now( context);
			gxTv_SdtRepositoryConnection_Repconupddate = now;
			pr_default.execute(7, new Object[] {gxTv_SdtRepositoryConnection_Repid, gxTv_SdtRepositoryConnection_Repconname});
			bool exists = (pr_default.getStatus(7) != 101);
			pr_default.close(7);
			if ( ! exists )
			{
				gxTv_SdtRepositoryConnection_Repconcredate = now;
				gxTv_SdtRepositoryConnection_Repconcreuser = (gxTv_SdtRepositoryConnection_Repconcreuser ?? "");
				pr_default.execute(8, new Object[] {gxTv_SdtRepositoryConnection_Repconname, gxTv_SdtRepositoryConnection_Repconuser, gxTv_SdtRepositoryConnection_Repconpwd, gxTv_SdtRepositoryConnection_Repconlng, gxTv_SdtRepositoryConnection_Repcontype, gxTv_SdtRepositoryConnection_Repconkey, gxTv_SdtRepositoryConnection_Repconchaexpire, gxTv_SdtRepositoryConnection_Repconsrvspecify, String.IsNullOrEmpty(gxTv_SdtRepositoryConnection_Repconchasrv), gxTv_SdtRepositoryConnection_Repconchasrv, gxTv_SdtRepositoryConnection_Repconchadate == DateTime.MinValue, gxTv_SdtRepositoryConnection_Repconchadate, String.IsNullOrEmpty(gxTv_SdtRepositoryConnection_Repconcha), gxTv_SdtRepositoryConnection_Repconcha, gxTv_SdtRepositoryConnection_Repconcredate, gxTv_SdtRepositoryConnection_Repconcreuser, gxTv_SdtRepositoryConnection_Repconupddate, (gxTv_SdtRepositoryConnection_Repconupduser ?? ""), gxTv_SdtRepositoryConnection_Repid});
				pr_default.close(8);
			}
			else
			{
				pr_default.execute(9, new Object[] {gxTv_SdtRepositoryConnection_Repconuser, gxTv_SdtRepositoryConnection_Repconpwd, gxTv_SdtRepositoryConnection_Repconlng, gxTv_SdtRepositoryConnection_Repcontype, gxTv_SdtRepositoryConnection_Repconkey, gxTv_SdtRepositoryConnection_Repconchaexpire, gxTv_SdtRepositoryConnection_Repconsrvspecify, String.IsNullOrEmpty(gxTv_SdtRepositoryConnection_Repconchasrv), gxTv_SdtRepositoryConnection_Repconchasrv, gxTv_SdtRepositoryConnection_Repconchadate == DateTime.MinValue, gxTv_SdtRepositoryConnection_Repconchadate, String.IsNullOrEmpty(gxTv_SdtRepositoryConnection_Repconcha), gxTv_SdtRepositoryConnection_Repconcha, gxTv_SdtRepositoryConnection_Repconcredate, (gxTv_SdtRepositoryConnection_Repconcreuser ?? ""), gxTv_SdtRepositoryConnection_Repconupddate, (gxTv_SdtRepositoryConnection_Repconupduser ?? ""), gxTv_SdtRepositoryConnection_Repid, gxTv_SdtRepositoryConnection_Repconname});
				pr_default.close(9);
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
			gxTv_SdtRepositoryConnection_Repguid = "";
			gxTv_SdtRepositoryConnection_Repconcredate = DateTime.MinValue;
			gxTv_SdtRepositoryConnection_Repconcreuser = "";
			gxTv_SdtRepositoryConnection_Repconupddate = DateTime.MinValue;
			gxTv_SdtRepositoryConnection_Repconupduser = "";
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
		protected string gxTv_SdtRepositoryConnection_Repguid ;
		protected DateTime gxTv_SdtRepositoryConnection_Repconcredate ;
		protected string gxTv_SdtRepositoryConnection_Repconcreuser ;
		protected DateTime gxTv_SdtRepositoryConnection_Repconupddate ;
		protected string gxTv_SdtRepositoryConnection_Repconupduser ;
	}
}
