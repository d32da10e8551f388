/*
 * Holds the parameters of a package export as a serializable user type: a file path, package name,
 * export type and repository GUID as strings, four include flags, and two nested child objects for
 * applications and custom roles. Values arrive either through the gxTpr properties, whose setters
 * report each change by name to SetDirty, or through the REST wrapper below, which forwards every
 * member to one wrapped instance. ToJSON writes the members in a fixed order. The two child
 * objects are created lazily, so they stay null until something reads or assigns them.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using System.Web.SessionState;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName = "DP_Parms.ExportSettings")]
	[XmlType(TypeName = "DP_Parms.ExportSettings" , Namespace = "")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_Parms_ExportSettings : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call; nothing in this class
		/// adds entries to it.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		protected string gxTv_SdtDP_Parms_ExportSettings_Packagefilepath ;

		protected string gxTv_SdtDP_Parms_ExportSettings_Packagename ;

		protected string gxTv_SdtDP_Parms_ExportSettings_Exporttype ;

		protected bool gxTv_SdtDP_Parms_ExportSettings_Exportrepositorysettings ;

		protected bool gxTv_SdtDP_Parms_ExportSettings_Exportroles ;

		protected bool gxTv_SdtDP_Parms_ExportSettings_Exportsecuritypolicies ;

		protected bool gxTv_SdtDP_Parms_ExportSettings_Exportusers ;

		protected string gxTv_SdtDP_Parms_ExportSettings_Repositoryguid ;

		/// <summary>
		/// Left null until the getter below or a setter supplies one; the IsNull and SetNull pair
		/// reads and clears it without creating it.
		/// </summary>
		protected SdtDP_Parms_ExportSettings_Applications gxTv_SdtDP_Parms_ExportSettings_Applications=null ;

		protected SdtDP_Parms_ExportSettings_CustomRoles gxTv_SdtDP_Parms_ExportSettings_Customroles=null ;

		/// <summary>
		/// Does not assign context, so child objects created later by the lazy getters get whatever
		/// context the base class already holds.
		/// </summary>
		public SdtDP_Parms_ExportSettings()
		{
			gxTv_SdtDP_Parms_ExportSettings_Packagefilepath = "";

			gxTv_SdtDP_Parms_ExportSettings_Packagename = "";

			gxTv_SdtDP_Parms_ExportSettings_Exporttype = "";

			gxTv_SdtDP_Parms_ExportSettings_Repositoryguid = "";

		}

		/// <summary>
		/// Stores the context before initialize runs, so children created later by the lazy getters
		/// are built with it. initialize resets the same four strings the other constructor sets,
		/// so both paths start from empty strings, false flags and null children.
		/// </summary>
		public SdtDP_Parms_ExportSettings(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMap
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			// Because the table is never filled here, every lookup returns null; for example,
			// JsonMap("PackageName") gives null.
			return (string)mapper[value]; ;
		}
		#endregion
		public override void ToJSON()
		{
			// The parameterless form always passes true, but the overload below does not read
			// includeState, so both calls produce the same output.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("PackageFilePath", gxTpr_Packagefilepath, false);
			AddObjectProperty("PackageName", gxTpr_Packagename, false);
			AddObjectProperty("ExportType", gxTpr_Exporttype, false);
			AddObjectProperty("ExportRepositorySettings", gxTpr_Exportrepositorysettings, false);
			AddObjectProperty("ExportRoles", gxTpr_Exportroles, false);
			AddObjectProperty("ExportSecurityPolicies", gxTpr_Exportsecuritypolicies, false);
			AddObjectProperty("ExportUsers", gxTpr_Exportusers, false);
			AddObjectProperty("RepositoryGuid", gxTpr_Repositoryguid, false);
			// The two child objects are passed through their fields, not their getters, so
			// serializing does not create them; a child that was never read or assigned is handed
			// over as null.
			AddObjectProperty("Applications", gxTv_SdtDP_Parms_ExportSettings_Applications, false);


			AddObjectProperty("CustomRoles", gxTv_SdtDP_Parms_ExportSettings_Customroles, false);

		}

		[ SoapElement( ElementName = "PackageFilePath" )]
		[ XmlElement( ElementName = "PackageFilePath"   )]
		public  string gxTpr_Packagefilepath
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Packagefilepath ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Packagefilepath = value;
				// Every setter records its property name this way, and the name is the field
				// suffix ("Packagefilepath"), not the JSON name ("PackageFilePath").
				SetDirty("Packagefilepath");
			}
		}

		[ SoapElement( ElementName = "PackageName" )]
		[ XmlElement( ElementName = "PackageName"   )]
		public  string gxTpr_Packagename
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Packagename ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Packagename = value;
				SetDirty("Packagename");
			}
		}

		[ SoapElement( ElementName = "ExportType" )]
		[ XmlElement( ElementName = "ExportType"   )]
		public  string gxTpr_Exporttype
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Exporttype ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Exporttype = value;
				SetDirty("Exporttype");
			}
		}

		[ SoapElement( ElementName = "ExportRepositorySettings" )]
		[ XmlElement( ElementName = "ExportRepositorySettings"   )]
		public bool gxTpr_Exportrepositorysettings
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Exportrepositorysettings ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Exportrepositorysettings = value;
				SetDirty("Exportrepositorysettings");
			}
		}

		[ SoapElement( ElementName = "ExportRoles" )]
		[ XmlElement( ElementName = "ExportRoles"   )]
		public bool gxTpr_Exportroles
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Exportroles ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Exportroles = value;
				SetDirty("Exportroles");
			}
		}

		[ SoapElement( ElementName = "ExportSecurityPolicies" )]
		[ XmlElement( ElementName = "ExportSecurityPolicies"   )]
		public bool gxTpr_Exportsecuritypolicies
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Exportsecuritypolicies ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Exportsecuritypolicies = value;
				SetDirty("Exportsecuritypolicies");
			}
		}

		[ SoapElement( ElementName = "ExportUsers" )]
		[ XmlElement( ElementName = "ExportUsers"   )]
		public bool gxTpr_Exportusers
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Exportusers ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Exportusers = value;
				SetDirty("Exportusers");
			}
		}

		[ SoapElement( ElementName = "RepositoryGuid" )]
		[ XmlElement( ElementName = "RepositoryGuid"   )]
		public  string gxTpr_Repositoryguid
		{
			get {
				return gxTv_SdtDP_Parms_ExportSettings_Repositoryguid ;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Repositoryguid = value;
				SetDirty("Repositoryguid");
			}
		}

		[SoapElement(ElementName="Applications")]
		[XmlElement(ElementName="Applications")]
		public SdtDP_Parms_ExportSettings_Applications gxTpr_Applications
		{
			// The first read creates an empty child bound to this object's context and keeps it,
			// so later reads return the same instance. Creating it this way does not call
			// SetDirty.
			get {
				if ( gxTv_SdtDP_Parms_ExportSettings_Applications == null )
				{
					gxTv_SdtDP_Parms_ExportSettings_Applications = new SdtDP_Parms_ExportSettings_Applications(context);
				}
				return gxTv_SdtDP_Parms_ExportSettings_Applications;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Applications = value;
				SetDirty("Applications");
			}
		}

		/// <summary>
		/// Clears the child without calling SetDirty, unlike the setter.
		/// </summary>
		public void gxTv_SdtDP_Parms_ExportSettings_Applications_SetNull()
		{
			gxTv_SdtDP_Parms_ExportSettings_Applications = null;
		}

		public bool gxTv_SdtDP_Parms_ExportSettings_Applications_IsNull()
		{
			return (gxTv_SdtDP_Parms_ExportSettings_Applications==null) ;
		}


		[SoapElement(ElementName="CustomRoles")]
		[XmlElement(ElementName="CustomRoles")]
		public SdtDP_Parms_ExportSettings_CustomRoles gxTpr_Customroles
		{
			get {
				if ( gxTv_SdtDP_Parms_ExportSettings_Customroles == null )
				{
					gxTv_SdtDP_Parms_ExportSettings_Customroles = new SdtDP_Parms_ExportSettings_CustomRoles(context);
				}
				return gxTv_SdtDP_Parms_ExportSettings_Customroles;
			}

			set {
				gxTv_SdtDP_Parms_ExportSettings_Customroles = value;
				SetDirty("Customroles");
			}
		}

		public void gxTv_SdtDP_Parms_ExportSettings_Customroles_SetNull()
		{
			gxTv_SdtDP_Parms_ExportSettings_Customroles = null;
		}

		public bool gxTv_SdtDP_Parms_ExportSettings_Customroles_IsNull()
		{
			return (gxTv_SdtDP_Parms_ExportSettings_Customroles==null) ;
		}


		/// <summary>
		/// Resets only the strings and leaves the flags and child objects untouched, so calling it
		/// on a used instance keeps the earlier flag values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDP_Parms_ExportSettings_Packagefilepath = "";

			gxTv_SdtDP_Parms_ExportSettings_Packagename = "";

			gxTv_SdtDP_Parms_ExportSettings_Exporttype = "";

			gxTv_SdtDP_Parms_ExportSettings_Repositoryguid = "";

			return  ;
		}

	}
	#region Rest interface

	/// <summary>
	/// Exposes the same members to DataContract serialization for REST and holds no data of its
	/// own. Every property reads and writes through sdt, so changes pass through the wrapped
	/// object's setters and their SetDirty calls. The Order values fix the member order, from
	/// PackageFilePath (0) to CustomRoles (9).
	/// </summary>
	[DataContract(Name = @"DP_Parms.ExportSettings", Namespace = "")]
	public class SdtDP_Parms_ExportSettings_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_ExportSettings>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_Parms_ExportSettings_RESTInterface() : base()
		{
		}

		public SdtDP_Parms_ExportSettings_RESTInterface( SdtDP_Parms_ExportSettings psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="PackageFilePath", Order=0)]
		public  string gxTpr_Packagefilepath
		{
			get {
				// Reads strip trailing spaces, so a stored "pkg  " is returned as "pkg". Writes
				// store the value as given, so a round trip can shorten it.
				return StringUtil.RTrim( sdt.gxTpr_Packagefilepath) ;
			}

			set {
				sdt.gxTpr_Packagefilepath = (string)(value);
			}
		}

		[DataMember(Name="PackageName", Order=1)]
		public  string gxTpr_Packagename
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Packagename) ;
			}

			set {
				sdt.gxTpr_Packagename = (string)(value);
			}
		}

		[DataMember(Name="ExportType", Order=2)]
		public  string gxTpr_Exporttype
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Exporttype) ;
			}

			set {
				sdt.gxTpr_Exporttype = (string)(value);
			}
		}

		[DataMember(Name="ExportRepositorySettings", Order=3)]
		public bool gxTpr_Exportrepositorysettings
		{
			get {
				// Boolean members pass through unchanged in both directions.
				return sdt.gxTpr_Exportrepositorysettings ;
			}

			set {
				sdt.gxTpr_Exportrepositorysettings = value;
			}
		}

		[DataMember(Name="ExportRoles", Order=4)]
		public bool gxTpr_Exportroles
		{
			get {
				return sdt.gxTpr_Exportroles ;
			}

			set {
				sdt.gxTpr_Exportroles = value;
			}
		}

		[DataMember(Name="ExportSecurityPolicies", Order=5)]
		public bool gxTpr_Exportsecuritypolicies
		{
			get {
				return sdt.gxTpr_Exportsecuritypolicies ;
			}

			set {
				sdt.gxTpr_Exportsecuritypolicies = value;
			}
		}

		[DataMember(Name="ExportUsers", Order=6)]
		public bool gxTpr_Exportusers
		{
			get {
				return sdt.gxTpr_Exportusers ;
			}

			set {
				sdt.gxTpr_Exportusers = value;
			}
		}

		[DataMember(Name="RepositoryGuid", Order=7)]
		public  string gxTpr_Repositoryguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Repositoryguid) ;
			}

			set {
				sdt.gxTpr_Repositoryguid = (string)(value);
			}
		}

		[DataMember(Name="Applications", Order=8)]
		public SdtDP_Parms_ExportSettings_Applications_RESTInterface gxTpr_Applications
		{
			get {
				// Each read builds a new wrapper around the child. Reading sdt.gxTpr_Applications
				// creates the child if it was null, so the wrapped child is never null here.
				return new SdtDP_Parms_ExportSettings_Applications_RESTInterface(sdt.gxTpr_Applications) ;
			}

			set {
				// Stores the wrapped child object itself, not the incoming wrapper.
				sdt.gxTpr_Applications = value.sdt;
			}
		}

		[DataMember(Name="CustomRoles", Order=9)]
		public SdtDP_Parms_ExportSettings_CustomRoles_RESTInterface gxTpr_Customroles
		{
			get {
				return new SdtDP_Parms_ExportSettings_CustomRoles_RESTInterface(sdt.gxTpr_Customroles) ;
			}

			set {
				sdt.gxTpr_Customroles = value.sdt;
			}
		}


		/// <summary>
		/// Typed view of the base class's Sdt slot; every member above goes through this cast.
		/// </summary>
		public SdtDP_Parms_ExportSettings sdt
		{
			get { 
				return (SdtDP_Parms_ExportSettings)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so without this hook sdt would
		/// be null when the member setters above run. The hook supplies an instance built by the
		/// parameterless constructor, which has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms_ExportSettings() ;
			}
		}
		#endregion
	}
	#endregion
}
