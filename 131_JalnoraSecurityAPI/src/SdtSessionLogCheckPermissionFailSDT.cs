/*
 * Carries four text values, named RepositoryGUID, ApplicationGUID, PermissionName and UserGUID, as
 * a record. It serializes to XML/SOAP through the attributed properties, to JSON through ToJSON,
 * and to a DataContract through the REST wrapper below it. Every setter stores its field and calls
 * SetDirty with the property name. The REST wrapper forwards each member to the wrapped instance
 * and right-trims the strings on the way out.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="SessionLogCheckPermissionFailSDT")]
	[XmlType(TypeName="SessionLogCheckPermissionFailSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtSessionLogCheckPermissionFailSDT : GxUserType
	{
		/// <summary>
		/// Sets every field to an empty string, so no getter returns null before a value is
		/// assigned.
		/// </summary>
		public SdtSessionLogCheckPermissionFailSDT( )
		{
			gxTv_SdtSessionLogCheckPermissionFailSDT_Repositoryguid = "";

			gxTv_SdtSessionLogCheckPermissionFailSDT_Applicationguid = "";

			gxTv_SdtSessionLogCheckPermissionFailSDT_Permissionname = "";

			gxTv_SdtSessionLogCheckPermissionFailSDT_Userguid = "";

		}

		/// <summary>
		/// Stores the context, then initialize resets the same four fields to empty strings.
		/// </summary>
		public SdtSessionLogCheckPermissionFailSDT (IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// mapper is static, created on first call and never filled here, so every lookup yields
		/// null, which is a Hashtable's result for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Values go into the JSON object as stored, without the trimming that the REST getters
		/// apply.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepositoryGUID", gxTpr_Repositoryguid, false);
			AddObjectProperty("ApplicationGUID", gxTpr_Applicationguid, false);
			AddObjectProperty("PermissionName", gxTpr_Permissionname, false);
			AddObjectProperty("UserGUID", gxTpr_Userguid, false);
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "RepositoryGUID" )]
		[XmlElement( ElementName = "RepositoryGUID"   )]
		public string gxTpr_Repositoryguid
		{
			get {
				return gxTv_SdtSessionLogCheckPermissionFailSDT_Repositoryguid; 
			}
			// SetDirty receives the property name in this casing ("Repositoryguid"), not the XML
			// element name.
			set {
				gxTv_SdtSessionLogCheckPermissionFailSDT_Repositoryguid = value;
				SetDirty("Repositoryguid");
			}
		}



		[  SoapElement( ElementName = "ApplicationGUID" )]
		[XmlElement( ElementName = "ApplicationGUID"   )]
		public string gxTpr_Applicationguid
		{
			get {
				return gxTv_SdtSessionLogCheckPermissionFailSDT_Applicationguid; 
			}
			set {
				gxTv_SdtSessionLogCheckPermissionFailSDT_Applicationguid = value;
				SetDirty("Applicationguid");
			}
		}



		[  SoapElement( ElementName = "PermissionName" )]
		[XmlElement( ElementName = "PermissionName"   )]
		public string gxTpr_Permissionname
		{
			get {
				return gxTv_SdtSessionLogCheckPermissionFailSDT_Permissionname; 
			}
			set {
				gxTv_SdtSessionLogCheckPermissionFailSDT_Permissionname = value;
				SetDirty("Permissionname");
			}
		}



		[  SoapElement( ElementName = "UserGUID" )]
		[XmlElement( ElementName = "UserGUID"   )]
		public string gxTpr_Userguid
		{
			get {
				return gxTv_SdtSessionLogCheckPermissionFailSDT_Userguid; 
			}
			set {
				gxTv_SdtSessionLogCheckPermissionFailSDT_Userguid = value;
				SetDirty("Userguid");
			}
		}

		#endregion

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtSessionLogCheckPermissionFailSDT_Repositoryguid = "";

			gxTv_SdtSessionLogCheckPermissionFailSDT_Applicationguid = "";

			gxTv_SdtSessionLogCheckPermissionFailSDT_Permissionname = "";

			gxTv_SdtSessionLogCheckPermissionFailSDT_Userguid = "";

			return  ;
		}


		#endregion

		#region Declaration

		protected string gxTv_SdtSessionLogCheckPermissionFailSDT_Repositoryguid ;
		protected string gxTv_SdtSessionLogCheckPermissionFailSDT_Applicationguid ;
		protected string gxTv_SdtSessionLogCheckPermissionFailSDT_Permissionname ;
		protected string gxTv_SdtSessionLogCheckPermissionFailSDT_Userguid ;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// DataContract wrapper: the Order values 0 to 3 fix the member sequence, and each member reads
	/// and writes the record held by the base class.
	/// </summary>
	[DataContract(Name="SessionLogCheckPermissionFailSDT", Namespace="jalnora.security")]
	public class SdtSessionLogCheckPermissionFailSDT_RESTInterface : GxGenericCollectionItem<SdtSessionLogCheckPermissionFailSDT> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtSessionLogCheckPermissionFailSDT_RESTInterface() : base()
		{	
		}

		public SdtSessionLogCheckPermissionFailSDT_RESTInterface( SdtSessionLogCheckPermissionFailSDT psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember( Name="RepositoryGUID", Order=0)]
		public  string gxTpr_Repositoryguid
		{
			get { 
				// RTrim removes trailing spaces from what clients receive, while the setter stores
				// the value as given, so a read can differ from what was written.
				return StringUtil.RTrim( sdt.gxTpr_Repositoryguid) ;
			}

			set { 
				sdt.gxTpr_Repositoryguid = value;
			}
		}

		[DataMember( Name="ApplicationGUID", Order=1)]
		public  string gxTpr_Applicationguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationguid) ;
			}

			set { 
				sdt.gxTpr_Applicationguid = value;
			}
		}

		[DataMember( Name="PermissionName", Order=2)]
		public  string gxTpr_Permissionname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Permissionname) ;
			}

			set { 
				sdt.gxTpr_Permissionname = value;
			}
		}

		[DataMember( Name="UserGUID", Order=3)]
		public  string gxTpr_Userguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
			}

			set { 
				sdt.gxTpr_Userguid = value;
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the base class Sdt; the cast fails if the base holds a record of another
		/// type.
		/// </summary>
		public SdtSessionLogCheckPermissionFailSDT sdt
		{
			get { 
				return (SdtSessionLogCheckPermissionFailSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer skips constructors, so the wrapped record may be null here; an
		/// empty one is created before any member setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSessionLogCheckPermissionFailSDT() ;
			}
		}
		

	}
	#endregion
}
