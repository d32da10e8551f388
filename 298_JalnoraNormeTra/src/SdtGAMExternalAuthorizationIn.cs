/*
 * Holds an input record with four optional parts (a user, a list of role items, an application and
 * a permission) and a REST wrapper that exposes it through data-contract serialization. The User,
 * Application and Permission getters create an empty part on first read and clear that part's null
 * flag; the Roles getter creates an empty collection but leaves its flag alone. SetNull and
 * initialize set the flags back. ToJSON writes every part whose field is non-null, while the
 * ShouldSerialize checks decide part by part whether there is content worth emitting. The REST
 * wrapper uses those checks to return null for empty parts and writes incoming parts straight into
 * the wrapped object.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[XmlType(TypeName =  "GAMExternalAuthorizationIn" , Namespace = "Jalnora.NormeTra" )]
	[XmlRoot(ElementName = "GAMExternalAuthorizationIn" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGAMExternalAuthorizationIn : GxUserType
	{
		public SdtGAMExternalAuthorizationIn( )
		{
			/* Constructor for serialization */
		}

		public SdtGAMExternalAuthorizationIn(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks the value up in a static table that is created on first use; this class adds no
		/// entries, and a Hashtable lookup of a missing key yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState true, although the overload below never reads includeState.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Only tests each field for null and does not call the ShouldSerialize checks, so a part
		/// created by an earlier getter read is emitted even when it is empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtGAMExternalAuthorizationIn_User != null )
			{
				AddObjectProperty("User", gxTv_SdtGAMExternalAuthorizationIn_User, false);
			}
			if ( gxTv_SdtGAMExternalAuthorizationIn_Roles != null )
			{
				AddObjectProperty("Roles", gxTv_SdtGAMExternalAuthorizationIn_Roles, false);
			}
			if ( gxTv_SdtGAMExternalAuthorizationIn_Application != null )
			{
				AddObjectProperty("Application", gxTv_SdtGAMExternalAuthorizationIn_Application, false);
			}
			if ( gxTv_SdtGAMExternalAuthorizationIn_Permission != null )
			{
				AddObjectProperty("Permission", gxTv_SdtGAMExternalAuthorizationIn_Permission, false);
			}
			return;
		}



		/// <summary>
		/// Reading never returns null, because the getter creates the user on demand, and a read
		/// alone clears the null flag. The setter accepts null without setting the flag back, and
		/// it marks "User" dirty.
		/// </summary>
		[  SoapElement( ElementName = "User" )]
		[  XmlElement( ElementName = "User"   )]
		public SdtGAMExternalAuthorizationIn_User gxTpr_User
		{
			get {
				if ( gxTv_SdtGAMExternalAuthorizationIn_User == null )
				{
					gxTv_SdtGAMExternalAuthorizationIn_User = new SdtGAMExternalAuthorizationIn_User(context);
				}
				gxTv_SdtGAMExternalAuthorizationIn_User_N = false;
				return gxTv_SdtGAMExternalAuthorizationIn_User ;
			}
			set {
				gxTv_SdtGAMExternalAuthorizationIn_User_N = false;
				gxTv_SdtGAMExternalAuthorizationIn_User = value;
				SetDirty("User");
			}
		}
	
		/// <summary>
		/// Drops the instance and raises the flag; the next getter read builds a fresh empty user.
		/// </summary>
		public void gxTv_SdtGAMExternalAuthorizationIn_User_SetNull()
		{
			gxTv_SdtGAMExternalAuthorizationIn_User_N = true;
			gxTv_SdtGAMExternalAuthorizationIn_User = null;
		}

		/// <summary>
		/// Tests only the field, not the _N flag, so a user assigned null through the setter also
		/// reports null here.
		/// </summary>
		public bool gxTv_SdtGAMExternalAuthorizationIn_User_IsNull()
		{
			return gxTv_SdtGAMExternalAuthorizationIn_User == null ;
		}
		/// <summary>
		/// The user class's ShouldSerializeSdtJson always returns true, so for this part the check
		/// reduces to the field being non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_User_Json()
		{
			return ((gxTv_SdtGAMExternalAuthorizationIn_User != null) && (gxTv_SdtGAMExternalAuthorizationIn_User.ShouldSerializeSdtJson())) ;
		}


		/// <summary>
		/// Creates an empty collection tagged with the item type name when none exists.
		/// </summary>
		[  XmlArray( ElementName = "Roles"  )]
		[  XmlArrayItemAttribute( ElementName= "RolesItem"  , IsNullable=false )]
		[  SoapElement( ElementName = "Roles" )]
		public GXBaseCollection<SdtGAMExternalAuthorizationIn_RolesItem> gxTpr_Roles
		{
			get {
				if ( gxTv_SdtGAMExternalAuthorizationIn_Roles == null )
				{
					gxTv_SdtGAMExternalAuthorizationIn_Roles = new GXBaseCollection<SdtGAMExternalAuthorizationIn_RolesItem>(context, "GAMExternalAuthorizationIn.RolesItem", "");
				}
				return gxTv_SdtGAMExternalAuthorizationIn_Roles ;
			}
			set {
				gxTv_SdtGAMExternalAuthorizationIn_Roles_N = false;
				gxTv_SdtGAMExternalAuthorizationIn_Roles = value;
				SetDirty("Roles");
			}
		}
	
		public void gxTv_SdtGAMExternalAuthorizationIn_Roles_SetNull()
		{
			gxTv_SdtGAMExternalAuthorizationIn_Roles_N = true;
			gxTv_SdtGAMExternalAuthorizationIn_Roles = null;
		}

		public bool gxTv_SdtGAMExternalAuthorizationIn_Roles_IsNull()
		{
			return gxTv_SdtGAMExternalAuthorizationIn_Roles == null ;
		}
		/// <summary>
		/// A collection that exists but holds nothing is skipped: with Count 0 this returns false.
		/// </summary>
		public bool ShouldSerializegxTpr_Roles_GxSimpleCollection_Json()
		{
			return ((gxTv_SdtGAMExternalAuthorizationIn_Roles != null) && (gxTv_SdtGAMExternalAuthorizationIn_Roles.Count > 0)) ;
		}


		/// <summary>
		/// Follows the same lazy-create pattern as User: a read creates the part if needed and
		/// clears its flag, and the setter marks "Application" dirty.
		/// </summary>
		[  SoapElement( ElementName = "Application" )]
		[  XmlElement( ElementName = "Application"   )]
		public SdtGAMExternalAuthorizationIn_Application gxTpr_Application
		{
			get {
				if ( gxTv_SdtGAMExternalAuthorizationIn_Application == null )
				{
					gxTv_SdtGAMExternalAuthorizationIn_Application = new SdtGAMExternalAuthorizationIn_Application(context);
				}
				gxTv_SdtGAMExternalAuthorizationIn_Application_N = false;
				return gxTv_SdtGAMExternalAuthorizationIn_Application ;
			}
			set {
				gxTv_SdtGAMExternalAuthorizationIn_Application_N = false;
				gxTv_SdtGAMExternalAuthorizationIn_Application = value;
				SetDirty("Application");
			}
		}
	
		public void gxTv_SdtGAMExternalAuthorizationIn_Application_SetNull()
		{
			gxTv_SdtGAMExternalAuthorizationIn_Application_N = true;
			gxTv_SdtGAMExternalAuthorizationIn_Application = null;
		}

		public bool gxTv_SdtGAMExternalAuthorizationIn_Application_IsNull()
		{
			return gxTv_SdtGAMExternalAuthorizationIn_Application == null ;
		}
		/// <summary>
		/// Content is judged by the application object's own ShouldSerializeSdtJson.
		/// </summary>
		public bool ShouldSerializegxTpr_Application_Json()
		{
			return ((gxTv_SdtGAMExternalAuthorizationIn_Application != null) && (gxTv_SdtGAMExternalAuthorizationIn_Application.ShouldSerializeSdtJson())) ;
		}


		/// <summary>
		/// A read creates the part and clears its flag, as User and Application do.
		/// </summary>
		[  SoapElement( ElementName = "Permission" )]
		[  XmlElement( ElementName = "Permission"   )]
		public SdtGAMExternalAuthorizationIn_Permission gxTpr_Permission
		{
			get {
				if ( gxTv_SdtGAMExternalAuthorizationIn_Permission == null )
				{
					gxTv_SdtGAMExternalAuthorizationIn_Permission = new SdtGAMExternalAuthorizationIn_Permission(context);
				}
				gxTv_SdtGAMExternalAuthorizationIn_Permission_N = false;
				return gxTv_SdtGAMExternalAuthorizationIn_Permission ;
			}
			set {
				gxTv_SdtGAMExternalAuthorizationIn_Permission_N = false;
				gxTv_SdtGAMExternalAuthorizationIn_Permission = value;
				SetDirty("Permission");
			}
		}
	
		public void gxTv_SdtGAMExternalAuthorizationIn_Permission_SetNull()
		{
			gxTv_SdtGAMExternalAuthorizationIn_Permission_N = true;
			gxTv_SdtGAMExternalAuthorizationIn_Permission = null;
		}

		public bool gxTv_SdtGAMExternalAuthorizationIn_Permission_IsNull()
		{
			return gxTv_SdtGAMExternalAuthorizationIn_Permission == null ;
		}
		/// <summary>
		/// Content is judged by the permission object's own ShouldSerializeSdtJson.
		/// </summary>
		public bool ShouldSerializegxTpr_Permission_Json()
		{
			return ((gxTv_SdtGAMExternalAuthorizationIn_Permission != null) && (gxTv_SdtGAMExternalAuthorizationIn_Permission.ShouldSerializeSdtJson())) ;
		}


		/// <summary>
		/// A new object with all four fields null returns false. After a single read of gxTpr_User
		/// it returns true, because that read creates a user and the user check is always true.
		/// </summary>
		public override bool ShouldSerializeSdtJson( )
		{
			return ((ShouldSerializegxTpr_User_Json()) || (ShouldSerializegxTpr_Roles_GxSimpleCollection_Json()) || (ShouldSerializegxTpr_Application_Json()) || (ShouldSerializegxTpr_Permission_Json()))  ;
		}

		/// <summary>
		/// Raises all four null flags without touching the fields. Only the context constructor
		/// calls it, so an object built with the parameterless constructor starts with every flag
		/// false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMExternalAuthorizationIn_User_N = true;
			gxTv_SdtGAMExternalAuthorizationIn_Roles_N = true;
			gxTv_SdtGAMExternalAuthorizationIn_Application_N = true;
			gxTv_SdtGAMExternalAuthorizationIn_Permission_N = true;
			return  ;
		}


		/// <summary>
		/// The _N flags track null state separately from the fields, which IsNull and ToJSON test
		/// instead.
		/// </summary>
		private static Hashtable mapper;
		protected bool gxTv_SdtGAMExternalAuthorizationIn_User_N;
		protected bool gxTv_SdtGAMExternalAuthorizationIn_Roles_N;
		protected bool gxTv_SdtGAMExternalAuthorizationIn_Application_N;
		protected bool gxTv_SdtGAMExternalAuthorizationIn_Permission_N;
		protected SdtGAMExternalAuthorizationIn_User gxTv_SdtGAMExternalAuthorizationIn_User = null;
		protected GXBaseCollection<SdtGAMExternalAuthorizationIn_RolesItem> gxTv_SdtGAMExternalAuthorizationIn_Roles = null;
		protected SdtGAMExternalAuthorizationIn_Application gxTv_SdtGAMExternalAuthorizationIn_Application = null;
		protected SdtGAMExternalAuthorizationIn_Permission gxTv_SdtGAMExternalAuthorizationIn_Permission = null;
	}
	#region Rest interface
	/// <summary>
	/// EmitDefaultValue is false on each member, so a property that returns null is left out of the
	/// output. Order fixes the members as User, Roles, Application, Permission.
	/// </summary>
	[DataContract(Name = @"GAMExternalAuthorizationIn", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtGAMExternalAuthorizationIn_RESTInterface : GxGenericCollectionItem<SdtGAMExternalAuthorizationIn>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMExternalAuthorizationIn_RESTInterface( ) : base()
		{	
		}

		public SdtGAMExternalAuthorizationIn_RESTInterface( SdtGAMExternalAuthorizationIn psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The getter wraps the user only when its check passes, which keeps an absent user out of
		/// the output. The setter reads value.sdt, so it expects a non-null value.
		/// </summary>
		[DataMember(Name = "User", Order = 0, EmitDefaultValue = false)]
		public SdtGAMExternalAuthorizationIn_User_RESTInterface gxTpr_User
		{
			get {
				if (this.sdt.ShouldSerializegxTpr_User_Json())
					return new SdtGAMExternalAuthorizationIn_User_RESTInterface(this.sdt.gxTpr_User) ;
				return null ;
			}

			set {
				sdt.gxTpr_User = value.sdt;
			}

		}

		/// <summary>
		/// The getter wraps only a non-empty collection. The setter reads gxTpr_Roles first, so the
		/// target collection is created if missing, and then lets the incoming collection load its
		/// items into it.
		/// </summary>
		[DataMember(Name = "Roles", Order = 1, EmitDefaultValue = false)]
		public GxGenericCollection<SdtGAMExternalAuthorizationIn_RolesItem_RESTInterface> gxTpr_Roles
		{
			get {
				if (this.sdt.ShouldSerializegxTpr_Roles_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtGAMExternalAuthorizationIn_RolesItem_RESTInterface>(this.sdt.gxTpr_Roles) ;
				return null ;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Roles);
			}

		}

		/// <summary>
		/// Returns null unless the application reports content. The setter replaces the wrapped
		/// part with the incoming value's object.
		/// </summary>
		[DataMember(Name = "Application", Order = 2, EmitDefaultValue = false)]
		public SdtGAMExternalAuthorizationIn_Application_RESTInterface gxTpr_Application
		{
			get {
				if (this.sdt.ShouldSerializegxTpr_Application_Json())
					return new SdtGAMExternalAuthorizationIn_Application_RESTInterface(this.sdt.gxTpr_Application) ;
				return null ;
			}

			set {
				sdt.gxTpr_Application = value.sdt;
			}

		}

		/// <summary>
		/// Returns null unless the permission reports content. The setter replaces the wrapped part
		/// with the incoming value's object.
		/// </summary>
		[DataMember(Name = "Permission", Order = 3, EmitDefaultValue = false)]
		public SdtGAMExternalAuthorizationIn_Permission_RESTInterface gxTpr_Permission
		{
			get {
				if (this.sdt.ShouldSerializegxTpr_Permission_Json())
					return new SdtGAMExternalAuthorizationIn_Permission_RESTInterface(this.sdt.gxTpr_Permission) ;
				return null ;
			}

			set {
				sdt.gxTpr_Permission = value.sdt;
			}

		}

		#endregion

		/// <summary>
		/// Gives a typed view of the base class's Sdt object through a cast.
		/// </summary>
		public SdtGAMExternalAuthorizationIn sdt
		{
			get { 
				return (SdtGAMExternalAuthorizationIn)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is deserialized, so the property setters above have an object to
		/// write into. That object comes from the parameterless constructor, so it has no context
		/// and initialize is not called.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMExternalAuthorizationIn() ;
			}
		}
	}
	#endregion
}
