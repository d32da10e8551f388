/*
 * Wraps one user record (an SdtUserSDT held by the base class as m_Sdt) so callers can read and
 * write its fields as typed properties and run user operations against it. Most properties read
 * and write the record directly, but custom attributes are kept in a separate list that is copied
 * into the record just before a business-component procedure runs and rebuilt from it right after.
 * The remaining methods each create one procedure object with this wrapper's Context and pass it
 * either the inner record or plain arguments. They convert the returned error collection into
 * GAMError objects, pass any errors to gamsaverepositoryerror, and return the result whether or
 * not errors occurred. Static helpers convert between one-based framework collections and
 * zero-based lists of wrappers.
 */
namespace Jalnora.Security
{
   using System;
   using System.Collections.Generic;
   using System.Xml.Serialization;
   using GeneXus.Utils;
   using GeneXus.Application;
   using Jalnora.Security.API;
	
	/// <summary>
	/// Specialises the business-component base with SdtUserSDT as the record type and string as the
	/// identifier type; SetIdentifier below maps that string identifier onto GUID.
	/// </summary>
	public class GAMUser: ExternalObjectBC<SdtUserSDT, string>
    {
		/// <summary>
		/// Working list of attribute wrappers, kept apart from the record's own attribute
		/// collection. Attribute edits made through this list reach the record only when
		/// ExecuteBCProcedure copies them across. Attributes, AddAttribute and RemoveAttribute all
		/// change this same list instance.
		/// </summary>
		List<GAMUserAttribute> m_Attributes = new List<GAMUserAttribute>();

		public GAMUser(): base() { }

		/// <summary>
		/// None of the constructors copy attributes out of a passed record into m_Attributes, so
		/// Attributes is empty after construction even when sdt already carries attributes; it is
		/// filled only once ExecuteBCProcedure has run.
		/// </summary>
		public GAMUser(SdtUserSDT sdt): base(sdt) { }
		
		public GAMUser( IGxContext context ) : base(context) { }

		public GAMUser(IGxContext context, SdtUserSDT sdt): base(context, sdt) { }
		
		
		/// <summary>
		/// The same field is written by SetIdentifier, so the identifier passed to the base class
		/// ends up here.
		/// </summary>
		public string GUID
		{ 
			get {return m_Sdt.gxTpr_Guid; }
			set { m_Sdt.gxTpr_Guid = value; }
		}
		
		public string NameSpace
		{ 
			get {return m_Sdt.gxTpr_Namespace; }
			set { m_Sdt.gxTpr_Namespace = value; }
		}
		
		public String AuthenticationTypeName
		{ 
			get {return m_Sdt.gxTpr_Authenticationtypename; }
			set { m_Sdt.gxTpr_Authenticationtypename = value; }
		}
		
		public string Name
		{ 
			get {return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = value; }
		}
		
		public string Login
		{ 
			get {return m_Sdt.gxTpr_Login; }
			set { m_Sdt.gxTpr_Login = value; }
		}
		
		public string EMail
		{ 
			get {return m_Sdt.gxTpr_Email; }
			set { m_Sdt.gxTpr_Email = value; }
		}
		
		public string ExternalId
		{ 
			get {return m_Sdt.gxTpr_Externalid; }
			set { m_Sdt.gxTpr_Externalid = value; }
		}
		
		public string Password
		{ 
			get {return m_Sdt.gxTpr_Password; }
			set { m_Sdt.gxTpr_Password = value; }
		}
		
		public string FirstName
		{ 
			get {return m_Sdt.gxTpr_Firstname; }
			set { m_Sdt.gxTpr_Firstname = value; }
		}
		
		public string LastName
		{ 
			get {return m_Sdt.gxTpr_Lastname; }
			set { m_Sdt.gxTpr_Lastname = value; }
		}
		
		public DateTime Birthday
		{ 
			get {return m_Sdt.gxTpr_Birthday; }
			set { m_Sdt.gxTpr_Birthday = value; }
		}
		
		public string Gender
		{ 
			get {return m_Sdt.gxTpr_Gender; }
			set { m_Sdt.gxTpr_Gender = value; }
		}
		
		public string URLImage
		{ 
			get {return m_Sdt.gxTpr_Urlimage; }
			set { m_Sdt.gxTpr_Urlimage = value; }
		}
		
		public string URLProfile
		{ 
			get {return m_Sdt.gxTpr_Urlprofile; }
			set { m_Sdt.gxTpr_Urlprofile = value; }
		}
		
		public string Phone
		{ 
			get {return m_Sdt.gxTpr_Phone; }
			set { m_Sdt.gxTpr_Phone = value; }
		}
		
		public string Address
		{ 
			get {return m_Sdt.gxTpr_Address; }
			set { m_Sdt.gxTpr_Address = value; }
		}
		
		public string Address2
		{ 
			get {return m_Sdt.gxTpr_Address2; }
			set { m_Sdt.gxTpr_Address2 = value; }
		}
		
		public string City
		{ 
			get {return m_Sdt.gxTpr_City; }
			set { m_Sdt.gxTpr_City = value; }
		}
		
		public string State
		{ 
			get {return m_Sdt.gxTpr_State; }
			set { m_Sdt.gxTpr_State = value; }
		}
		
		public string PostCode
		{ 
			get {return m_Sdt.gxTpr_Postcode; }
			set { m_Sdt.gxTpr_Postcode = value; }
		}
		
		/// <summary>
		/// Each read builds a new GAMCountry around the record's country value, so two reads return
		/// different wrapper objects and reference comparison between them is false. The setter
		/// stores value.InnerSdt, so assigning null throws NullReferenceException before the record
		/// changes.
		/// </summary>
		public GAMCountry Country
		{ 
			get {
				return new GAMCountry(this.Context, m_Sdt.gxTpr_Country);
			}
			set { m_Sdt.gxTpr_Country = value.InnerSdt; }
		}
		
		public string Language
		{ 
			get {return m_Sdt.gxTpr_Language; }
			set { m_Sdt.gxTpr_Language = value; }
		}
		
		public string TimeZone
		{ 
			get {return m_Sdt.gxTpr_Timezone; }
			set { m_Sdt.gxTpr_Timezone = value; }
		}
		
		public bool DontReceiveInformation
		{ 
			get {return m_Sdt.gxTpr_Dontreceiveinformation; }
			set { m_Sdt.gxTpr_Dontreceiveinformation = value; }
		}
		
		public bool IsBlocked
		{ 
			get {return m_Sdt.gxTpr_Isblocked; }
			set { m_Sdt.gxTpr_Isblocked = value; }
		}
		
		public DateTime LastBlockedDate
		{ 
			get {return m_Sdt.gxTpr_Lastblockeddate; }
			set { m_Sdt.gxTpr_Lastblockeddate = value; }
		}
		
		public bool IsActive
		{ 
			get {return m_Sdt.gxTpr_Isactive; }
			set { m_Sdt.gxTpr_Isactive = value; }
		}
		
		public DateTime ActivationDate
		{ 
			get {return m_Sdt.gxTpr_Activationdate; }
			set { m_Sdt.gxTpr_Activationdate = value; }
		}
		
		public bool CannotChangePassword
		{ 
			get {return m_Sdt.gxTpr_Cannotchangepassword; }
			set { m_Sdt.gxTpr_Cannotchangepassword = value; }
		}
		
		public bool MustChangePassword
		{ 
			get {return m_Sdt.gxTpr_Mustchangepassword; }
			set { m_Sdt.gxTpr_Mustchangepassword = value; }
		}
		
		public bool PasswordNeverExpires
		{ 
			get {return m_Sdt.gxTpr_Passwordneverexpires; }
			set { m_Sdt.gxTpr_Passwordneverexpires = value; }
		}
		
		public DateTime DateLastChangePassword
		{ 
			get {return m_Sdt.gxTpr_Datelastchangepassword; }
			set { m_Sdt.gxTpr_Datelastchangepassword = value; }
		}
		
		public int SecurityPolicyId
		{ 
			get {return m_Sdt.gxTpr_Securitypolicyid; }
			set { m_Sdt.gxTpr_Securitypolicyid = value; }
		}
		
		public long DefaultRoleId
		{ 
			get {return m_Sdt.gxTpr_Defaultroleid; }
			set { m_Sdt.gxTpr_Defaultroleid = value; }
		}
		
		public DateTime DateLastAuthentication
		{ 
			get {return m_Sdt.gxTpr_Datelastauthentication; }
			set { m_Sdt.gxTpr_Datelastauthentication = value; }
		}
		
		public bool IsAutoRegisteredUser
		{ 
			get {return m_Sdt.gxTpr_Isautoregistereduser; }
			set { m_Sdt.gxTpr_Isautoregistereduser = value; }
		}
		
		public bool IsDeleted
		{ 
			get {return m_Sdt.gxTpr_Isdeleted; }
			set { m_Sdt.gxTpr_Isdeleted = value; }
		}
		
		public DateTime DateCreated
		{ 
			get {return m_Sdt.gxTpr_Datecreated; }
			set { m_Sdt.gxTpr_Datecreated = value; }
		}
		
		public string UserCreated
		{ 
			get {return m_Sdt.gxTpr_Usercreated; }
			set { m_Sdt.gxTpr_Usercreated = value; }
		}
		
		public DateTime DateUpdated
		{ 
			get {return m_Sdt.gxTpr_Dateupdated; }
			set { m_Sdt.gxTpr_Dateupdated = value; }
		}
		
		public bool IsEnabledInRepository
		{ 
			get {return m_Sdt.gxTpr_Isenabledinrepository; }
			set { m_Sdt.gxTpr_Isenabledinrepository = value; }
		}
		
		public string UserUpdated
		{ 
			get {return m_Sdt.gxTpr_Userupdated; }
			set { m_Sdt.gxTpr_Userupdated = value; }
		}

		/// <summary>
		/// Replaces the record's attribute collection with the inner records of the wrappers in
		/// m_Attributes, in list order. Clearing first keeps entries removed from the list from
		/// surviving in the record. A wrapper added twice is added to the record twice.
		/// </summary>
		private void CopyAttributesToSdt()
		{
			this.m_Sdt.gxTpr_Attributes.Clear();
			foreach (GAMUserAttribute item in m_Attributes)
			{
				m_Sdt.gxTpr_Attributes.Add(item.InnerSdt);
			}
		}

		/// <summary>
		/// Rebuilds m_Attributes from the record after a procedure has run. New wrappers are
		/// created for every item, so wrapper references a caller took from Attributes before the
		/// call no longer sit in the list afterwards.
		/// </summary>
		private void CopyAttributesFromSdt()
		{
			m_Attributes.Clear();
			// The framework collection is one-based, so the loop runs from 1 to Count inclusive;
			// with an empty collection the body never runs and the list stays empty.
			for (int i = 1; i <= this.m_Sdt.gxTpr_Attributes.Count; i++)
			{
				SdtUserAttributeSDT attributesItem = (SdtUserAttributeSDT)this.m_Sdt.gxTpr_Attributes.Item(i);
				m_Attributes.Add(new GAMUserAttribute(Context, attributesItem));
			}
		}

		/// <summary>
		/// The getter returns the live list, so callers who add or remove items through it change
		/// what the next procedure call sends.
		/// </summary>
		public List<GAMUserAttribute> Attributes
		{
			get { return m_Attributes; }
			// Copies the given items into the existing list instead of replacing the list object,
			// so references obtained earlier from the getter still point at the list in use. A
			// null value simply leaves the list empty.
			set
			{
				m_Attributes.Clear();
				if (value != null)
				{
					foreach (GAMUserAttribute item in value)
					{
						m_Attributes.Add(item);
					}
				}
			}
		}
		/// <summary>
		/// Wraps each record of a one-based framework collection in a GAMUser bound to the ambient
		/// context. The list is pre-sized to Count, for example three items yield a list of
		/// capacity three filled from indices 1, 2 and 3. A null collection throws at the Count
		/// access, and an item that is not an SdtUserSDT throws InvalidCastException at the cast.
		/// </summary>
		internal static List<GAMUser> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMUser> lst = new List<GAMUser>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				// This overload takes no context argument, so every wrapper is bound to
				// GxContext.Current at the time of the call.
				lst.Add(new GAMUser(GxContext.Current, (SdtUserSDT)gxCollection.Item(i)));
			}
			return lst;
		}


		/// <summary>
		/// Same conversion as the overload above, but every wrapper is bound to the caller's
		/// context, which matters when the mapping runs outside the context that is current.
		/// </summary>
		internal static List<GAMUser> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMUser> lst = new List<GAMUser>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMUser(context, (SdtUserSDT)gxCollection.Item(i)));
			}
			return lst;
		}


		/// <summary>
		/// Builds a new framework collection holding each wrapper's inner record in list order; an
		/// empty list gives an empty collection and a null list throws at the foreach.
		/// </summary>
		internal static GXBaseCollection<SdtUserSDT> MapListToGxCollection(List<GAMUser> lst)
		{
			GXBaseCollection<SdtUserSDT> gxBaseCollection = new GXBaseCollection<SdtUserSDT>();
			foreach (GAMUser item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}
		/// <summary>
		/// Called through the base class with the string identifier; storing it in GUID makes GUID
		/// the key of the record.
		/// </summary>
		protected override void SetIdentifier(string id)
		{
			this.GUID = id;
		}

		/// <summary>
		/// Keeps the attribute list and the record in step around the procedure call. Attributes
		/// are written into m_Sdt and not into the sdt argument, so they reach the procedure only
		/// when sdt is this instance's own record. Procedure errors come back through the errors
		/// out parameter.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref Jalnora.Security.API.SdtUserSDT sdt, out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> errors)
		{
			// Must run before execute, otherwise attribute edits made through the list would not
			// be part of the record the procedure receives.
			this.CopyAttributesToSdt();
			// The mode string is passed through unchanged from the base class, which decides which
			// operation userapi performs.
			new userapi(Context).execute(mode, sdt, out errors);
			// Refreshes the list from the record so it reflects what the procedure left there. If
			// execute throws, this step is skipped and the list keeps the wrappers it had before
			// the call.
			this.CopyAttributesFromSdt();
		}

		/// <summary>
		/// Forwards the identifier to the base implementation without doing anything else.
		/// </summary>
		public void Load(string id)
		{
			base.Load(id);
		}

		/// <summary>
		/// Appends to the local list only; nothing is stored until a business-component procedure
		/// runs through ExecuteBCProcedure.
		/// </summary>
		public void AddAttribute(GAMUserAttribute item)
		{
			m_Attributes.Add(item);
		}

		/// <summary>
		/// Uses a one-based position, so i = 1 returns the first item; i = 0 or i greater than the
		/// count throws ArgumentOutOfRangeException. It reads only the local list, unlike the
		/// overload taking an attribute id, which calls a procedure.
		/// </summary>
		public GAMUserAttribute GetAttribute(int i)
		{
			return m_Attributes[i - 1];
		}

		/// <summary>
		/// One-based position like GetAttribute(int): i = 2 removes the second item, i.e. list
		/// index 1. Out-of-range values throw ArgumentOutOfRangeException. The removal is local
		/// until the next procedure run.
		/// </summary>
		public void RemoveAttribute(int i)
		{
			m_Attributes.RemoveAt(i - 1);
		}

#region Intelligent code

		/// <summary>
		/// Ignores this instance's data and returns a fresh wrapper around the record that
		/// getcurrentuser produces. No error list is returned for this call.
		/// </summary>
		public GAMUser Get()
		{
			Jalnora.Security.API.SdtUserSDT GUIDTools_User;
			new getcurrentuser(Context).execute( out GUIDTools_User );
			return new GAMUser(this.Context, GUIDTools_User);
		}
		/// <summary>
		/// Looks a user up by GUID and returns a new wrapper, leaving this instance unchanged. The
		/// wrapper is built before errors are checked, so a failed lookup still returns a GAMUser;
		/// callers must inspect Errors rather than test the result for null.
		/// </summary>
		public GAMUser GetByGUID( string GUID ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtUserSDT GUIDTools_User;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetbyguid(Context).execute( GUID, out GUIDTools_User, out GUIDTools_Errors );
			GAMUser GUIDTools_GAMBusinessEntitySdt = new GAMUser(this.Context, GUIDTools_User);
			// Turns the framework error collection into a list of GAMError objects so callers get
			// the same kind of list as the other wrapper methods.
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			// Errors are handed on to gamsaverepositoryerror only when at least one exists; they
			// are returned to the caller in either case.
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Same lookup pattern as GetByGUID, keyed on the external identifier; a wrapper is
		/// returned even when Errors is not empty.
		/// </summary>
		public GAMUser GetByExternalId( string ExternalId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtUserSDT GUIDTools_User;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetbyexternalid(Context).execute( ExternalId, out GUIDTools_User, out GUIDTools_Errors );
			GAMUser GUIDTools_GAMBusinessEntitySdt = new GAMUser(this.Context, GUIDTools_User);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Looks up by the pair of authentication type name and user name, which both go to the
		/// procedure unchanged. Like the other lookups it returns a new wrapper and leaves this one
		/// alone.
		/// </summary>
		public GAMUser GetByLogin( string AuthenticationTypeName ,
					string UserName ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtUserSDT GUIDTools_User;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetbylogin(Context).execute( AuthenticationTypeName, UserName, out GUIDTools_User, out GUIDTools_Errors );
			GAMUser GUIDTools_GAMBusinessEntitySdt = new GAMUser(this.Context, GUIDTools_User);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Returns the identifier that getcurrentuserguid reports; nothing from this instance is
		/// passed, so the result does not depend on which GAMUser it is called on.
		/// </summary>
		public string GetId( )
		{
			string GUIDTools_UserGUID;
			new getcurrentuserguid(Context).execute( out GUIDTools_UserGUID );
			return GUIDTools_UserGUID;
		}
		/// <summary>
		/// This getter and the three after it follow the same shape: one procedure, one out string,
		/// no use of this instance's record and no error list.
		/// </summary>
		public string GetLogin( )
		{
			string GUIDTools_UserName;
			new getcurrentuserlogin(Context).execute( out GUIDTools_UserName );
			return GUIDTools_UserName;
		}
		public string GetName( )
		{
			string GUIDTools_Name;
			new getcurrentusername(Context).execute( out GUIDTools_Name );
			return GUIDTools_Name;
		}
		public string GetExternalId( )
		{
			string GUIDTools_ExternalId;
			new getcurrentuserexternalid(Context).execute( out GUIDTools_ExternalId );
			return GUIDTools_ExternalId;
		}
		public string GetEmail( )
		{
			string GUIDTools_Email;
			new getcurrentuseremail(Context).execute( out GUIDTools_Email );
			return GUIDTools_Email;
		}
		/// <summary>
		/// The answer comes only from userisanonymous, with nothing from this instance passed in.
		/// </summary>
		public bool isAnonymous( )
		{
			bool GUIDTools_IsAnonymous;
			new userisanonymous(Context).execute( out GUIDTools_IsAnonymous );
			return GUIDTools_IsAnonymous;
		}
		/// <summary>
		/// Passes only the role name, not this instance's record, so the check does not depend on
		/// the data held by this wrapper. The by-id, by-GUID and by-external-id variants below
		/// differ only in the key they pass.
		/// </summary>
		public bool CheckRole( string RoleName )
		{
			bool GUIDTools_Result;
			new repositoryusercheckrole(Context).execute( RoleName, out GUIDTools_Result );
			return GUIDTools_Result;
		}
		public bool CheckRoleById( long RoleId )
		{
			bool GUIDTools_Result;
			new repositoryusercheckrolebyid(Context).execute( RoleId, out GUIDTools_Result );
			return GUIDTools_Result;
		}
		public bool CheckRoleByGUID( string GUID )
		{
			bool GUIDTools_Result;
			new repositoryusercheckrolebyguid(Context).execute( GUID, out GUIDTools_Result );
			return GUIDTools_Result;
		}
		public bool CheckRoleByExternalId( string ExternalId )
		{
			bool GUIDTools_Result;
			new repositoryusercheckrolebyexternalid(Context).execute( ExternalId, out GUIDTools_Result );
			return GUIDTools_Result;
		}
		/// <summary>
		/// Sends this instance's record and wraps every returned role in a GAMRole bound to this
		/// Context. The role list is built before errors are checked, so callers receive whatever
		/// the procedure returned together with Errors.
		/// </summary>
		public System.Collections.Generic.List<GAMRole> GetRoles( out System.Collections.Generic.List<GAMError> Errors )
		{
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> GUIDTools_Role;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetroles(Context).execute( this.InnerSdt, out GUIDTools_Role, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMRole> GUIDTools_GAMBusinessEntitySdtCollection = GAMRole.MapGxCollectionToList(Context, GUIDTools_Role);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
		/// <summary>
		/// Same steps as GetRoles but runs usergetallroles, so the two can return different sets
		/// for the same user.
		/// </summary>
		public System.Collections.Generic.List<GAMRole> GetAllRoles( out System.Collections.Generic.List<GAMError> Errors )
		{
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> GUIDTools_Role;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetallroles(Context).execute( this.InnerSdt, out GUIDTools_Role, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMRole> GUIDTools_GAMBusinessEntitySdtCollection = GAMRole.MapGxCollectionToList(Context, GUIDTools_Role);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
		/// <summary>
		/// Returns the activation key string from usergetactivationkey for this user's record,
		/// together with any errors.
		/// </summary>
		public string GetActivationKey( out System.Collections.Generic.List<GAMError> Errors )
		{
			string GUIDTools_ActivationKey;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetactivationkey(Context).execute( this.InnerSdt, out GUIDTools_ActivationKey, out GUIDTools_Errors );
			string GUIDTools_GAMBusinessEntitySdt = GUIDTools_ActivationKey;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Asks usergetattribute for one attribute by id using this instance's record and wraps the
		/// answer in a new GAMUserAttribute. It neither reads nor changes the m_Attributes list.
		/// </summary>
		public GAMUserAttribute GetAttribute( string AttibuteId,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtUserAttributeSDT GUIDTools_userAttribute;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetattribute(Context).execute( this.InnerSdt, AttibuteId, out GUIDTools_userAttribute, out GUIDTools_Errors );
			GAMUserAttribute GUIDTools_GAMBusinessEntitySdt = new GAMUserAttribute(this.Context, GUIDTools_userAttribute);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Sends this user's record and the attribute's inner record to usersetattribute and
		/// returns its success flag. The local attribute list is not updated, so Attributes can
		/// differ from the stored state until the next procedure run refreshes it. A null argument
		/// throws NullReferenceException before the procedure runs.
		/// </summary>
		public bool SetAttribute( GAMUserAttribute Attibute,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtUserAttributeSDT GAMSource = Attibute.InnerSdt;
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usersetattribute(Context).execute( this.InnerSdt, Attibute.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Removes an attribute through userremoveattribute; as with SetAttribute, the local list
		/// is left as it was and a null argument throws before any call.
		/// </summary>
		public bool DeleteAttribute( GAMUserAttribute Attibute,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtUserAttributeSDT GAMSource = Attibute.InnerSdt;
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userremoveattribute(Context).execute( this.InnerSdt, Attibute.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Reads one value of a multivalued attribute, addressed by attribute id and value id, for
		/// this user's record.
		/// </summary>
		public string GetMultivaluedAttribute( string AttibuteId,
					string ValueId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			string GUIDTools_Value;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetmultivaluedattribute(Context).execute( this.InnerSdt, AttibuteId, ValueId, out GUIDTools_Value, out GUIDTools_Errors );
			string GUIDTools_GAMBusinessEntitySdt = GUIDTools_Value;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Writes Value under the attribute id and value id for this user and returns the
		/// procedure's success flag along with the errors.
		/// </summary>
		public bool SetMultivaluedAttribute( string AttibuteId,
					string ValueId ,
					string Value ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usersetmultivaluedattribute(Context).execute( this.InnerSdt, AttibuteId, ValueId, Value, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Deletes one value of a multivalued attribute for this user; the returned flag comes
		/// straight from userdeletetmultivaluedattribute.
		/// </summary>
		public bool DeleteMultivaluedAttribute( string AttibuteId,
					string ValueId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userdeletetmultivaluedattribute(Context).execute( this.InnerSdt, AttibuteId, ValueId, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Passes this user's record and the new password and returns the result flag; the Password
		/// property on this instance is not changed by this call.
		/// </summary>
		public bool SetPassword( string PasswordNew ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Result;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usersetpassword(Context).execute( this.InnerSdt, PasswordNew, out GUIDTools_Result, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Result;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Unlike ChangePassword, this call does not pass this instance's record, only the old and
		/// new passwords, so which user is affected is decided entirely inside
		/// userchangeyourpassword.
		/// </summary>
		public bool ChangeYourPassword( string PasswordOld ,
					string PasswordNew ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Result;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userchangeyourpassword(Context).execute( PasswordOld, PasswordNew, out GUIDTools_Result, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Result;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Sends this user's record with the old and new passwords; the boolean result and the
		/// errors come back separately, so a false result with an empty error list is possible only
		/// if the procedure produces one.
		/// </summary>
		public bool ChangePassword( string PasswordOld ,
					string PasswordNew ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Result;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userchangepassword(Context).execute( this.InnerSdt, PasswordOld, PasswordNew, out GUIDTools_Result, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Result;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Returns the string produced by userrecoverpasswordrandom for this user's record,
		/// alongside any errors.
		/// </summary>
		public string RecoverPassword( out System.Collections.Generic.List<GAMError> Errors )
		{
			string GUIDTools_PasswordRecovery;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userrecoverpasswordrandom(Context).execute( this.InnerSdt, out GUIDTools_PasswordRecovery, out GUIDTools_Errors );
			string GUIDTools_GAMBusinessEntitySdt = GUIDTools_PasswordRecovery;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Same shape as RecoverPassword but calls userrecoverpasswordbykey, returning its string
		/// result.
		/// </summary>
		public string RecoverPasswordByKey( out System.Collections.Generic.List<GAMError> Errors )
		{
			string GUIDTools_Password;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userrecoverpasswordbykey(Context).execute( this.InnerSdt, out GUIDTools_Password, out GUIDTools_Errors );
			string GUIDTools_GAMBusinessEntitySdt = GUIDTools_Password;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Passes the key and the new password with this user's record; success is reported by the
		/// returned flag, and any errors are logged and returned.
		/// </summary>
		public bool ChangePasswordByKey( string PasswordKey ,
					string PasswordNew ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userchangepasswordbykey(Context).execute( this.InnerSdt, PasswordKey, PasswordNew, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Passes the question id, the answer and the new password with this user's record and
		/// returns the flag from userchangepasswordbyquestion.
		/// </summary>
		public bool ChangePasswordByQuestion( int QuestionId ,
					string Answer ,
					string PasswordNew ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userchangepasswordbyquestion(Context).execute( this.InnerSdt, QuestionId, Answer, PasswordNew, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Role changes below each send this user's record plus one role key or role record and
		/// return the procedure's ok flag; none of them edits properties of this instance such as
		/// DefaultRoleId.
		/// </summary>
		public bool AddRoleById( long RoleId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new useraddrolebyid(Context).execute( this.InnerSdt, RoleId, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Accesses Role.InnerSdt before the call, so a null role throws NullReferenceException and
		/// no procedure runs.
		/// </summary>
		public bool AddRole( GAMRole Role,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtRoleSDT GAMSource = Role.InnerSdt;
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new useraddrolebyrole(Context).execute( this.InnerSdt, Role.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Removes the given role from this user through userdeleterolebyrole; a null role throws
		/// before the call as in AddRole.
		/// </summary>
		public bool DeleteRole( GAMRole Role,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtRoleSDT GAMSource = Role.InnerSdt;
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userdeleterolebyrole(Context).execute( this.InnerSdt, Role.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		public bool DeleteRoleById( long RoleId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userdeleterolebyid(Context).execute( this.InnerSdt, RoleId, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Makes the role with this id the user's main role through usersetmainrolebyid; the
		/// DefaultRoleId property keeps its old value unless the record is reloaded.
		/// </summary>
		public bool SetMainRoleById( long RoleId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usersetmainrolebyid(Context).execute( this.InnerSdt, RoleId, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Asks userkillsessions to end sessions for this user's record and returns its result
		/// flag.
		/// </summary>
		public bool KillSessions( out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Result;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userkillsessions(Context).execute( this.InnerSdt, out GUIDTools_Result, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Result;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Enables this user in the repository through userrepositoryenable; the
		/// IsEnabledInRepository property on this instance is not updated by the call.
		/// </summary>
		public bool RepositoryEnable( out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userrepositoryenable(Context).execute( this.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Counterpart of RepositoryEnable using userrepositorydisable; the local
		/// IsEnabledInRepository value likewise stays as it was.
		/// </summary>
		public bool RepositoryDisable( out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userrepositorydisable(Context).execute( this.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Sends this user's record and the filter's inner record, then wraps each returned
		/// repository in a GAMUserRepository. A null filter throws NullReferenceException at the
		/// InnerSdt access before the procedure runs.
		/// </summary>
		public System.Collections.Generic.List<GAMUserRepository> GetRepositories( GAMUserRepositoryFilter UserRepositoryFilter ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtUserRepositoryFilterSDT GAMSource = UserRepositoryFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtUserRepositorySDT> GUIDTools_Repositories;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetrepositories(Context).execute( this.InnerSdt, UserRepositoryFilter.InnerSdt, out GUIDTools_Repositories, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMUserRepository> GUIDTools_GAMBusinessEntitySdtCollection = GAMUserRepository.MapGxCollectionToList(Context, GUIDTools_Repositories);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
		/// <summary>
		/// Adds a permission for this user from the permission's inner record and returns the ok
		/// flag; a null permission throws before the call.
		/// </summary>
		public bool AddPermission( GAMPermission Permission,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtPermissionSDT GAMSource = Permission.InnerSdt;
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new useraddpermission(Context).execute( this.InnerSdt, Permission.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Permission queries below share one shape: this user's record plus a filter go to a
		/// procedure and each result is wrapped in a GAMPermission bound to this Context. They
		/// differ only in which procedure they call.
		/// </summary>
		public System.Collections.Generic.List<GAMPermission> GetPermissions( GAMPermissionFilter PermissionFilter ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtPermissionFilterSDT GAMSource = PermissionFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtPermissionSDT> GUIDTools_Permission;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetpermissions(Context).execute( this.InnerSdt, PermissionFilter.InnerSdt, out GUIDTools_Permission, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMPermission> GUIDTools_GAMBusinessEntitySdtCollection = GAMPermission.MapGxCollectionToList(Context, GUIDTools_Permission);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
		/// <summary>
		/// Uses usergetunassignedpermissions with the same inputs as GetPermissions; a null filter
		/// throws before the call.
		/// </summary>
		public System.Collections.Generic.List<GAMPermission> GetUnassignedPermissions( GAMPermissionFilter PermissionFilter ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtPermissionFilterSDT GAMSource = PermissionFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtPermissionSDT> GUIDTools_Permission;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetunassignedpermissions(Context).execute( this.InnerSdt, PermissionFilter.InnerSdt, out GUIDTools_Permission, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMPermission> GUIDTools_GAMBusinessEntitySdtCollection = GAMPermission.MapGxCollectionToList(Context, GUIDTools_Permission);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
		/// <summary>
		/// Uses usergetallpermissions with the same inputs and mapping as GetPermissions.
		/// </summary>
		public System.Collections.Generic.List<GAMPermission> GetAllPermissions( GAMPermissionFilter PermissionFilter ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtPermissionFilterSDT GAMSource = PermissionFilter.InnerSdt;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtPermissionSDT> GUIDTools_Permission;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetallpermissions(Context).execute( this.InnerSdt, PermissionFilter.InnerSdt, out GUIDTools_Permission, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMPermission> GUIDTools_GAMBusinessEntitySdtCollection = GAMPermission.MapGxCollectionToList(Context, GUIDTools_Permission);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
		/// <summary>
		/// Deletes by permission record; DeletePermissionById below does the same by application id
		/// and permission GUID without needing a GAMPermission object.
		/// </summary>
		public bool DeletePermission( GAMPermission Permission,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtPermissionSDT GAMSource = Permission.InnerSdt;
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userdeletepermission(Context).execute( this.InnerSdt, Permission.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Passes the application id and the permission GUID as given, along with this user's
		/// record, and returns the procedure's flag.
		/// </summary>
		public bool DeletePermissionById( long ApplicationId ,
					string PermissionGUID ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userdeletepermissionbyid(Context).execute( this.InnerSdt, ApplicationId, PermissionGUID, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Sends the permission's inner record to userupdatepermission for this user and returns
		/// the ok flag with any errors.
		/// </summary>
		public bool UpdatePermission( GAMPermission Permission,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			Jalnora.Security.API.SdtPermissionSDT GAMSource = Permission.InnerSdt;
			bool GUIDTools_Ok;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new userupdatepermission(Context).execute( this.InnerSdt, Permission.InnerSdt, out GUIDTools_Ok, out GUIDTools_Errors );
			bool GUIDTools_GAMBusinessEntitySdt = GUIDTools_Ok;
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdt;
		}
		/// <summary>
		/// Returns the roles that usergetapplicationroles reports for this user within one
		/// application, each wrapped in a GAMRole bound to this Context.
		/// </summary>
		public System.Collections.Generic.List<GAMRole> GetApplicationRoles( long ApplicationId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> GUIDTools_Roles;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetapplicationroles(Context).execute( this.InnerSdt, ApplicationId, out GUIDTools_Roles, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMRole> GUIDTools_GAMBusinessEntitySdtCollection = GAMRole.MapGxCollectionToList(Context, GUIDTools_Roles);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
		/// <summary>
		/// Calls usergetapplicationroles with this user's record and the application id, then maps
		/// roles and errors in the same way as the other list methods.
		/// </summary>
		public System.Collections.Generic.List<GAMRole> GetAllApplicationRoles( long ApplicationId ,
					out System.Collections.Generic.List<GAMError> Errors )
		{
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> GUIDTools_Roles;
			GeneXus.Utils.GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> GUIDTools_Errors;
			new usergetapplicationroles(Context).execute( this.InnerSdt, ApplicationId, out GUIDTools_Roles, out GUIDTools_Errors );
			System.Collections.Generic.List<GAMRole> GUIDTools_GAMBusinessEntitySdtCollection = GAMRole.MapGxCollectionToList(Context, GUIDTools_Roles);
			Errors = GAMError.MapGxCollectionToList(Context, GUIDTools_Errors);
			if ( Errors.Count > 0)
			{
				new gamsaverepositoryerror(Context).execute( GUIDTools_Errors );
			}
			return GUIDTools_GAMBusinessEntitySdtCollection;
		}
#endregion Intelligent code
	}
}
