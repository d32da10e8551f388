/*
 * Holds one permission entry made of a name and a GUID kept as a string. It is serialized to XML
 * and SOAP under the element name SDTOrderedPermissionsItem and to JSON through ToJSON. Both
 * setters store the value and then call SetDirty with the property name.
 * SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_RESTInterface wraps one instance for
 * data-contract transport through its sdt property and returns both strings exactly as stored,
 * with no trimming.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
	/// <summary>
	/// The XML and data-contract names omit the SDTOrderedPermissions_ prefix of the class name, so
	/// renaming the class leaves the serialized element name unchanged.
	/// </summary>
	[XmlRoot(ElementName="SDTOrderedPermissionsItem")]
	[XmlType(TypeName = "SDTOrderedPermissionsItem" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTOrderedPermissions_SDTOrderedPermissionsItem : GxUserType
	{
      private static Hashtable mapper;
		/// <summary>
		/// Serializer constructor: both strings start empty rather than null, and the getters
		/// return that until a value is set.
		/// </summary>
		public SdtSDTOrderedPermissions_SDTOrderedPermissionsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionname = "";
			gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionguid = "";

		}

		public SdtSDTOrderedPermissions_SDTOrderedPermissionsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Creates the shared table on the first call and returns the string stored under the key,
		/// or null when the key is absent.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read, so the name and the GUID are always emitted, in that order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("PermissionName", gxTpr_Permissionname, false);

			AddObjectProperty("PermissionGUID", gxTpr_Permissionguid, false);
			return;
		}

		[  XmlElement(ElementName="PermissionName")]
		[  SoapElement(ElementName="PermissionName")]
		public string gxTpr_Permissionname
		{
			get {
				return gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionname ;
			}

			set {
				gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionname = value;
				SetDirty("Permissionname");
			}

		}

		/// <summary>
		/// Kept as a plain string, so setting it performs no format check and any text, including
		/// an empty one, is stored.
		/// </summary>
		[  XmlElement(ElementName="PermissionGUID")]
		[  SoapElement(ElementName="PermissionGUID")]
		public string gxTpr_Permissionguid
		{
			get {
				return gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionguid ;
			}

			set {
				gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionguid = value;
				SetDirty("Permissionguid");
			}

		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// Sets both strings to empty; the context constructor calls this after storing the
		/// context.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionname = "";
			gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionguid = "";
			return  ;
		}



		#region Variables


		protected String gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionname;

		protected String gxTv_SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_Permissionguid;
		#endregion
	}
	#region Rest interface
	[DataContract(Name="SDTOrderedPermissionsItem", Namespace = "Jalnora.NormeTra" )]
	public class SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_RESTInterface : GxGenericCollectionItem<SdtSDTOrderedPermissions_SDTOrderedPermissionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_RESTInterface( ) : base()
		{
		}

		public SdtSDTOrderedPermissions_SDTOrderedPermissionsItem_RESTInterface( SdtSDTOrderedPermissions_SDTOrderedPermissionsItem psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="PermissionName", Order=0)]
		public  String gxTpr_Permissionname
		{
			get {
				// Returned as stored; trailing spaces are not trimmed here.
				return  sdt.gxTpr_Permissionname;
			}

			set {
				sdt.gxTpr_Permissionname = value;
			}

		}

		[DataMember(Name="PermissionGUID", Order=1)]
		public  String gxTpr_Permissionguid
		{
			get {
				return  sdt.gxTpr_Permissionguid;
			}

			set {
				sdt.gxTpr_Permissionguid = value;
			}

		}

		#endregion

		public SdtSDTOrderedPermissions_SDTOrderedPermissionsItem sdt
		{
			get { 
				return (SdtSDTOrderedPermissions_SDTOrderedPermissionsItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this attaches an empty item before
		/// the members are read and gives both property setters an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTOrderedPermissions_SDTOrderedPermissionsItem() ;
			}
		}
	}
	#endregion
}
