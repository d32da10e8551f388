/*
 * Wraps one repository record, an SdtRepositorySDT held by the base class as m_Sdt, and exposes
 * its fields as typed properties that read and write that SDT directly. Descriptions and
 * properties are the exception: they live in two wrapper lists that are pushed into the SDT and
 * rebuilt from it only around ExecuteBCProcedure. Nearly every other method follows one pattern:
 * build a procedure object on the current Context, call execute, wrap the returned SDTs in API
 * classes, convert the error collection to a GAMError list, and pass any errors to
 * gamsaverepositoryerror. Those calls mostly act through the Context and leave this instance's own
 * SDT untouched.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Linq;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	/// <summary>
	/// The generic arguments tie the base class to SdtRepositorySDT as the stored record and to int
	/// as the key, which is the type SetIdentifier and Load take.
	/// </summary>
	public class GAMRepository : ExternalObjectBC<SdtRepositorySDT, int>
	{
		/// <summary>
		/// Working list of description wrappers. Nothing in this class fills it from the wrapped
		/// SDT at construction, so it starts empty even when an SDT with descriptions is passed in;
		/// it is rebuilt only after ExecuteBCProcedure runs.
		/// </summary>
		List<GAMDescription> m_Descriptions = new List<GAMDescription>();
		/// <summary>
		/// Working list of property wrappers, with the same life cycle as m_Descriptions: empty at
		/// construction, synced with m_Sdt only inside ExecuteBCProcedure.
		/// </summary>
		List<GAMProperty> m_Properties = new List<GAMProperty>();

		public GAMRepository() : base()
		{
		}

		public GAMRepository(SdtRepositorySDT sdt) : base(sdt)
		{
		}

		public GAMRepository(IGxContext context) : base(context)
		{
		}

		public GAMRepository(IGxContext context, SdtRepositorySDT sdt) : base(context, sdt)
		{
		}

		public int Id
		{
			// The explicit cast narrows the SDT value to int. The other numeric properties below
			// cast to short, int or long in the same way, so a stored value outside the target
			// type's range does not round-trip unchanged.
			get { return (int)m_Sdt.gxTpr_Id; }
			set { m_Sdt.gxTpr_Id = value; }
		}

		public string GUID
		{
			get { return m_Sdt.gxTpr_Guid; }
			set { m_Sdt.gxTpr_Guid = value; }
		}

		public string NameSpace
		{
			get { return m_Sdt.gxTpr_Namespace; }
			set { m_Sdt.gxTpr_Namespace = value; }
		}

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = value; }
		}

		public string Description
		{
			get { return m_Sdt.gxTpr_Description; }
			set { m_Sdt.gxTpr_Description = value; }
		}

		public string DefaultAuthenticationTypeName
		{
			get { return m_Sdt.gxTpr_Defaultauthenticationtypename; }
			set { m_Sdt.gxTpr_Defaultauthenticationtypename = value; }
		}

		public string UserIdentification
		{
			get { return m_Sdt.gxTpr_Useridentification; }
			set { m_Sdt.gxTpr_Useridentification = value; }
		}

		public bool UserEmailisUnique
		{
			get { return m_Sdt.gxTpr_Useremailisunique; }
			set { m_Sdt.gxTpr_Useremailisunique = value; }
		}

		public bool AllowOauthAccess
		{
			get { return m_Sdt.gxTpr_Allowoauthaccess; }
			set { m_Sdt.gxTpr_Allowoauthaccess = value; }
		}

		public bool CanRegisterUsers
		{
			get { return m_Sdt.gxTpr_Canregisterusers; }
			set { m_Sdt.gxTpr_Canregisterusers = value; }
		}

		public string GenerateAuditory
		{
			get { return m_Sdt.gxTpr_Generateauditory; }
			set { m_Sdt.gxTpr_Generateauditory = value; }
		}

		public string GenerateSessionStatistics
		{
			get { return m_Sdt.gxTpr_Generatesessionstatistics; }
			set { m_Sdt.gxTpr_Generatesessionstatistics = value; }
		}

		public string UserActivationMethod
		{
			get { return m_Sdt.gxTpr_Useractivationmethod; }
			set { m_Sdt.gxTpr_Useractivationmethod = value; }
		}

		public short UserAutomaticActivationTimeout
		{
			// Read and written as short here even though the SDT field needs a cast, so callers
			// are limited to short's range of -32768 to 32767.
			get { return (short)m_Sdt.gxTpr_Userautomaticactivationtimeout; }
			set { m_Sdt.gxTpr_Userautomaticactivationtimeout = value; }
		}

		public bool SessionExpiresOnIPChange
		{
			get { return m_Sdt.gxTpr_Sessionexpiresonipchange; }
			set { m_Sdt.gxTpr_Sessionexpiresonipchange = value; }
		}

		public string UserRememberMeType
		{
			get { return m_Sdt.gxTpr_Userremembermetype; }
			set { m_Sdt.gxTpr_Userremembermetype = value; }
		}

		public short UserRememberMeTimeout
		{
			get { return (short)m_Sdt.gxTpr_Userremembermetimeout; }
			set { m_Sdt.gxTpr_Userremembermetimeout = value; }
		}

		public short UserRecoveryPasswordKeyTimeout
		{
			get { return (short)m_Sdt.gxTpr_Userrecoverypasswordkeytimeout; }
			set { m_Sdt.gxTpr_Userrecoverypasswordkeytimeout = value; }
		}

		public short MinimumAmountCharactersInLogin
		{
			get { return (short)m_Sdt.gxTpr_Minimumamountcharactersinlogin; }
			set { m_Sdt.gxTpr_Minimumamountcharactersinlogin = value; }
		}

		public short LoginAttemptsToLockUser
		{
			get { return (short)m_Sdt.gxTpr_Loginattemptstolockuser; }
			set { m_Sdt.gxTpr_Loginattemptstolockuser = value; }
		}

		public short GAMUnblockUserTimeout
		{
			get { return (short)m_Sdt.gxTpr_Gamunblockusertimeout; }
			set { m_Sdt.gxTpr_Gamunblockusertimeout = value; }
		}

		public short LoginAttemptsToLockSession
		{
			get { return (short)m_Sdt.gxTpr_Loginattemptstolocksession; }
			set { m_Sdt.gxTpr_Loginattemptstolocksession = value; }
		}

		public int UserSessionCacheTimeout
		{
			get { return (int)m_Sdt.gxTpr_Usersessioncachetimeout; }
			set { m_Sdt.gxTpr_Usersessioncachetimeout = value; }
		}

		public int CacheTimeout
		{
			get { return (int)m_Sdt.gxTpr_Cachetimeout; }
			set { m_Sdt.gxTpr_Cachetimeout = value; }
		}

		public string SecurityAdministratorEmail
		{
			get { return m_Sdt.gxTpr_Securityadministratoremail; }
			set { m_Sdt.gxTpr_Securityadministratoremail = value; }
		}

		public bool GiveAnonymousSession
		{
			get { return m_Sdt.gxTpr_Giveanonymoussession; }
			set { m_Sdt.gxTpr_Giveanonymoussession = value; }
		}

		public string AnonymousUserGUID
		{
			get { return m_Sdt.gxTpr_Anonymoususerguid; }
			set { m_Sdt.gxTpr_Anonymoususerguid = value; }
		}

		public long DefaultRoleId
		{
			get { return (long)m_Sdt.gxTpr_Defaultroleid; }
			set { m_Sdt.gxTpr_Defaultroleid = value; }
		}

		public int DefaultSecurityPolicyId
		{
			get { return (int)m_Sdt.gxTpr_Defaultsecuritypolicyid; }
			set { m_Sdt.gxTpr_Defaultsecuritypolicyid = value; }
		}

		public short EnableTracing
		{
			get { return (short)m_Sdt.gxTpr_Enabletracing; }
			set { m_Sdt.gxTpr_Enabletracing = value; }
		}

		public bool CanBeDeletedByAnyUser
		{
			get { return m_Sdt.gxTpr_Canbedeletedbyanyuser; }
			set { m_Sdt.gxTpr_Canbedeletedbyanyuser = value; }
		}

		public bool RequiredPassword
		{
			get { return m_Sdt.gxTpr_Requiredpassword; }
			set { m_Sdt.gxTpr_Requiredpassword = value; }
		}

		public bool RequiredEmail
		{
			get { return m_Sdt.gxTpr_Requiredemail; }
			set { m_Sdt.gxTpr_Requiredemail = value; }
		}

		public bool RequiredFirstName
		{
			get { return m_Sdt.gxTpr_Requiredfirstname; }
			set { m_Sdt.gxTpr_Requiredfirstname = value; }
		}

		public bool RequiredLastName
		{
			get { return m_Sdt.gxTpr_Requiredlastname; }
			set { m_Sdt.gxTpr_Requiredlastname = value; }
		}

		public bool RequiredBirthday
		{
			get { return m_Sdt.gxTpr_Requiredbirthday; }
			set { m_Sdt.gxTpr_Requiredbirthday = value; }
		}

		public bool RequiredGender
		{
			get { return m_Sdt.gxTpr_Requiredgender; }
			set { m_Sdt.gxTpr_Requiredgender = value; }
		}

		public bool RequiredPhone
		{
			get { return m_Sdt.gxTpr_Requiredphone; }
			set { m_Sdt.gxTpr_Requiredphone = value; }
		}

		public bool RequiredAddress
		{
			get { return m_Sdt.gxTpr_Requiredaddress; }
			set { m_Sdt.gxTpr_Requiredaddress = value; }
		}

		public bool RequiredCity
		{
			get { return m_Sdt.gxTpr_Requiredcity; }
			set { m_Sdt.gxTpr_Requiredcity = value; }
		}

		public bool RequiredState
		{
			get { return m_Sdt.gxTpr_Requiredstate; }
			set { m_Sdt.gxTpr_Requiredstate = value; }
		}

		public bool RequiredPostCode
		{
			get { return m_Sdt.gxTpr_Requiredpostcode; }
			set { m_Sdt.gxTpr_Requiredpostcode = value; }
		}

		public bool RequiredCountry
		{
			get { return m_Sdt.gxTpr_Requiredcountry; }
			set { m_Sdt.gxTpr_Requiredcountry = value; }
		}

		public bool RequiredLanguage
		{
			get { return m_Sdt.gxTpr_Requiredlanguage; }
			set { m_Sdt.gxTpr_Requiredlanguage = value; }
		}

		public bool RequiredTimeZone
		{
			get { return m_Sdt.gxTpr_Requiredtimezone; }
			set { m_Sdt.gxTpr_Requiredtimezone = value; }
		}

		public bool RequiredPhoto
		{
			get { return m_Sdt.gxTpr_Requiredphoto; }
			set { m_Sdt.gxTpr_Requiredphoto = value; }
		}

		public DateTime DateCreated
		{
			get { return m_Sdt.gxTpr_Datecreated; }
			set { m_Sdt.gxTpr_Datecreated = value; }
		}

		public string UserCreated
		{
			get { return m_Sdt.gxTpr_Usercreated; }
			set { m_Sdt.gxTpr_Usercreated = value; }
		}

		public DateTime DateUpdated
		{
			get { return m_Sdt.gxTpr_Dateupdated; }
			set { m_Sdt.gxTpr_Dateupdated = value; }
		}

		public string UserUpdated
		{
			get { return m_Sdt.gxTpr_Userupdated; }
			set { m_Sdt.gxTpr_Userupdated = value; }
		}

		public  List<GAMDescription> Descriptions
		{
			get { return m_Descriptions; }
			// The setter refills the existing list instead of replacing it, so a reference
			// obtained earlier from the getter sees the new contents. Passing null leaves the list
			// empty rather than storing null, which keeps the getter and CopyDescriptionsToSdt
			// free of null checks.
			set
			{
				m_Descriptions.Clear();
				if (value == null)
					return;
				foreach (GAMDescription item in value)
				{
					m_Descriptions.Add(item);
				}
			}
		}

		/// <summary>
		/// Rebuilds the SDT's description collection from the working list. Clearing first means
		/// the SDT ends up holding exactly the list's items in list order, with no leftovers from
		/// an earlier load.
		/// </summary>
		private void CopyDescriptionsToSdt()
		{
			m_Sdt.gxTpr_Descriptions.Clear();
			foreach (GAMDescription item in m_Descriptions)
			{
				// Adds each wrapper's InnerSdt, so the collection receives the underlying SDT
				// objects rather than the GAMDescription wrappers.
				m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
			}
		}

		/// <summary>
		/// Replaces the working list with fresh wrappers built from the SDT collection. Wrapper
		/// objects a caller held before this runs are no longer in the list afterwards.
		/// </summary>
		private void CopyDescriptionsFromSdt()
		{
			m_Descriptions.Clear();
			// The GX collection is indexed from 1 to Count inclusive, unlike the zero-based List;
			// an empty collection skips the loop and leaves the list empty.
			for (int i = 1; i <= m_Sdt.gxTpr_Descriptions.Count; i++ )
			{
				// The as cast yields null for an element of another type, and that null is passed
				// straight on to the GAMDescription constructor instead of throwing here.
				SdtDescriptionSDT sdt = m_Sdt.gxTpr_Descriptions.Item(i) as SdtDescriptionSDT;
				m_Descriptions.Add(new GAMDescription(Context, sdt));
			}
		}

		public  List<GAMProperty> Properties
		{
			get { return m_Properties; }
			// Same refill-in-place rule as the Descriptions setter: the list instance never
			// changes, and null clears it.
			set
			{
				m_Properties.Clear();
				if (value == null)
					return;
				foreach (GAMProperty item in value)
				{
					m_Properties.Add(item);
				}
			}
		}

		/// <summary>
		/// Mirror of CopyDescriptionsToSdt for properties: clear the SDT collection, then add each
		/// wrapper's InnerSdt in list order.
		/// </summary>
		private void CopyPropertiesToSdt()
		{
			m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMProperty item in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
			}
		}

		/// <summary>
		/// Mirror of CopyDescriptionsFromSdt: the list is rebuilt with new GAMProperty wrappers
		/// using one-based GX indexing.
		/// </summary>
		private void CopyPropertiesFromSdt()
		{
			m_Properties.Clear();
			for (int i = 1; i <= m_Sdt.gxTpr_Properties.Count; i++ )
			{
				// A non-matching element becomes null through the as cast and is still wrapped and
				// added, so the list count always equals the SDT collection count.
				SdtPropertySDT sdt = m_Sdt.gxTpr_Properties.Item(i) as SdtPropertySDT;
				m_Properties.Add(new GAMProperty(Context, sdt));
			}
		}

		public string GAMRemoteLogoutBehavior
		{
			get { return m_Sdt.gxTpr_Gamremotelogoutbehavior; }
			set { m_Sdt.gxTpr_Gamremotelogoutbehavior = value; }
		}

		/// <summary>
		/// Converts a GX collection of repository SDTs into wrappers bound to GxContext.Current.
		/// The list is presized to Count, and indexing runs from 1 to Count.
		/// </summary>
		internal static List<GAMRepository> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMRepository> lst = new List<GAMRepository>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				// This is a direct cast, unlike the as casts in the copy helpers, so an element
				// that is not an SdtRepositorySDT throws InvalidCastException instead of producing
				// a null entry.
				lst.Add(new GAMRepository(GxContext.Current, (SdtRepositorySDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Same conversion as the overload above, but each wrapper is bound to the caller's context
		/// instead of the ambient GxContext.Current.
		/// </summary>
		internal static List<GAMRepository> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMRepository> lst = new List<GAMRepository>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMRepository(context, (SdtRepositorySDT)gxCollection.Item(i)));
			}
			return lst;
		}

		/// <summary>
		/// Reverse mapping: collects each wrapper's InnerSdt into a new GXBaseCollection in list
		/// order. An empty list gives an empty collection, and a null list throws at the foreach.
		/// </summary>
		internal static GXBaseCollection<SdtRepositorySDT> MapListToGxCollection(List<GAMRepository> lst)
		{
			GXBaseCollection<SdtRepositorySDT> gxcollection = new GXBaseCollection<SdtRepositorySDT>();
			foreach (GAMRepository item in lst)
			{
				gxcollection.Add(item.InnerSdt);
			}
			return gxcollection;
		}

		/// <summary>
		/// Hook through which the base class assigns the key; it writes through the Id property, so
		/// the key lands in the SDT's gxTpr_Id field.
		/// </summary>
		protected override void SetIdentifier(int id)
		{
			this.Id = id;
		}

		/// <summary>
		/// The order matters: the two lists are copied into m_Sdt before the procedure runs and
		/// rebuilt from m_Sdt after it, so the procedure sees pending list edits and the lists show
		/// what the procedure left. Skipping the first pair would drop Add/Remove edits; skipping
		/// the second would leave the lists showing pre-call wrappers.
		/// </summary>
		protected override void ExecuteBCProcedure(string mode, ref SdtRepositorySDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
		{
			this.CopyDescriptionsToSdt();
			this.CopyPropertiesToSdt();
			// The list copies read and write m_Sdt, while repositoryapi receives the sdt argument,
			// so the lists only reach the procedure when the base class passes m_Sdt as sdt. The
			// errors out value comes straight from the procedure, unmapped.
			repositoryapi common = new repositoryapi(Context);
            common.execute(mode, sdt, out errors);
			this.CopyDescriptionsFromSdt();
			this.CopyPropertiesFromSdt();
		}

		/// <summary>
		/// Passes the int key to the base class's Load.
		/// </summary>
		public void Load(int id)
		{
			base.Load(id);
		}

		/// <summary>
		/// Changes only the working list; the SDT sees the new description at the next
		/// ExecuteBCProcedure.
		/// </summary>
		public void AddDescription(GAMDescription item)
		{
			this.m_Descriptions.Add(item);
		}
		/// <summary>
		/// The index is one-based to match GX collections: GetDescription(1) returns element 0. An
		/// index of 0 or above Count throws ArgumentOutOfRangeException from the List.
		/// </summary>
		public GAMDescription GetDescription(int i)
		{
			return this.m_Descriptions[i - 1];
		}
		/// <summary>
		/// One-based like GetDescription: RemoveDescription(2) removes element 1 and shifts the
		/// later items down by one, so any later one-based indexes the caller holds shift too.
		/// </summary>
		public void RemoveDescription(int i)
		{
			this.m_Descriptions.RemoveAt(i - 1);
		}

		/// <summary>
		/// Like AddDescription, this only touches the working list until the next
		/// ExecuteBCProcedure.
		/// </summary>
		public void AddProperty(GAMProperty item)
		{
			this.m_Properties.Add(item);
		}
		/// <summary>
		/// One-based index; GetProperty(1) is the first property, and 0 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMProperty GetProperty(int i)
		{
			return this.m_Properties[i - 1];
		}
		/// <summary>
		/// One-based removal; later items move down one position.
		/// </summary>
		public void RemoveProperty(int i)
		{
			this.m_Properties.RemoveAt(i - 1);
		}

		/// <summary>
		/// Returns a new wrapper around whatever getcurrentrepository produces; this instance's own
		/// SDT is not changed.
		/// </summary>
		public GAMRepository Get()
		{
			SdtRepositorySDT sdt;
			new getcurrentrepository(Context).execute(out sdt);
			return new GAMRepository(Context, sdt);
		}

		/// <summary>
		/// Template for the error-returning wrappers: the result is wrapped whether or not errors
		/// came back, so callers must check Errors.Count rather than the returned object. The raw
		/// collection, not the mapped list, is what gets passed to gamsaverepositoryerror.
		/// </summary>
		public GAMRepository GetByGUID( string GUID , out List<GAMError> Errors)
		{
			SdtRepositorySDT sdt;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorygetbyguid(Context).execute( GUID , out sdt , out Errors_aux);
			GAMRepository result = new GAMRepository(Context, sdt);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			// The save step runs only for a non-empty list, so a clean call makes no extra
			// procedure call.
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		public int GetId()
		{
			int id;
			new getcurrentrepositoryid(Context).execute(out id);
			return id;
		}

		/// <summary>
		/// Hands this instance's InnerSdt to the procedure without calling CopyDescriptionsToSdt or
		/// CopyPropertiesToSdt, so pending list edits are not included. UpdateConfiguration must be
		/// non-null, because its InnerSdt is read first.
		/// </summary>
		public bool UpdateFromPackage( GAMUpdateRepositoryConfiguration UpdateConfiguration , out List<GAMError> Errors)
		{
			SdtGAMUpdateRepositoryConfigurationSDT UpdateConfiguration_aux = UpdateConfiguration.InnerSdt;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositoryupdatefrompackage(Context).execute( InnerSdt , UpdateConfiguration_aux , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// AdditionalParameters is dereferenced before the call, so passing null throws
		/// NullReferenceException instead of reaching the login procedure. The bool result and the
		/// errors are returned independently.
		/// </summary>
		public bool Login( string UserName , string Password , GAMLoginAdditionalParameters AdditionalParameters , out List<GAMError> Errors)
		{
			SdtGAMLoginAdditionalParametersSDT AdditionalParameters_aux = AdditionalParameters.InnerSdt;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new login(Context).execute( UserName , Password , AdditionalParameters_aux , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// This and the following login variants return nothing and collect no errors; any outcome
		/// is left to the called procedure and the Context.
		/// </summary>
		public void LoginFacebook()
		{
			new loginfacebook(Context).execute();
		}

		public void LoginGoogle()
		{
			new logingoogle(Context).execute();
		}

		public void LoginGAMRemote()
		{
			new logingamremote(Context).execute();
		}

		/// <summary>
		/// The authentication type name is passed through unchanged; choosing which configured type
		/// to use is left to loginoauth20.
		/// </summary>
		public void LoginOauth20( string AuthenticationTypeName )
		{
			new loginoauth20(Context).execute( AuthenticationTypeName );
		}

		public void LoginTwitter()
		{
			new logintwitter(Context).execute();
		}

		/// <summary>
		/// Follows the same result-plus-errors pattern as Login, with no input besides the Context.
		/// </summary>
		public bool Logout(out List<GAMError> Errors)
		{
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new logout(Context).execute(out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// The procedure fills local variables, which are then copied into the caller's out
		/// parameters. All three values are assigned before the error step, so they are set even
		/// when errors are returned.
		/// </summary>
		public bool GetRememberLogin(out string AuthenticationTypeName, out string UserName, out short RememberUserType, out List<GAMError> Errors)
		{
			string AuthenticationTypeName_aux;
			string UserName_aux;
			short RememberUserType_aux;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getrememberlogin(Context).execute( out AuthenticationTypeName_aux , out UserName_aux , out RememberUserType_aux , out result , out Errors_aux);
			AuthenticationTypeName = AuthenticationTypeName_aux;
			UserName = UserName_aux;
			RememberUserType = RememberUserType_aux;
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// The authentication types are mapped into wrappers before the errors are examined, so a
		/// partial list can come back together with errors.
		/// </summary>
		public List<GAMAuthenticationTypeSimple> GetEnabledAuthenticationTypes( string Language , out List<GAMError> Errors)
		{
			GXBaseCollection<SdtAuthenticationTypeSimpleSDT> AuthenticationTypes;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getauthenticationtypesenabled(Context).execute( Language , out AuthenticationTypes , out Errors_aux);
			List<GAMAuthenticationTypeSimple> result = GAMAuthenticationTypeSimple.MapGxCollectionToList(Context, AuthenticationTypes);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Returns only the procedure's bool; this check produces no error list and triggers no
		/// error save.
		/// </summary>
		public bool CanAuthenticateWith( string AuthenticationTypeType )
		{
			bool result;
			new repositorycanauthenticatewith(Context).execute( AuthenticationTypeType , out result );
			return result;
		}

		/// <summary>
		/// The XML text comes back through an out parameter and is assigned whether or not result
		/// is true.
		/// </summary>
		public bool GenerateConnectionFile( string User , out string TextXML , out List<GAMError> Errors)
		{
			string TextXML_aux;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new generaterepositoryconnectionfile(Context).execute( User , out TextXML_aux , out result , out Errors_aux);
			TextXML = TextXML_aux;
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// A repository-level check; nothing from this instance's CanRegisterUsers property is
		/// passed to the procedure.
		/// </summary>
		public bool CanRegisterUser( out List<GAMError> Errors)
		{
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new canregisteruser(Context).execute( out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Only reads errors through getrepositoryerrors; unlike the other wrappers it makes no
		/// call to gamsaverepositoryerror.
		/// </summary>
		public List<GAMError> GetLastErrors()
		{
			GXBaseCollection<SdtErrorSDT> Errors;
			new getrepositoryerrors(Context).execute(out Errors);
			return GAMError.MapGxCollectionToList(Context, Errors);
		}

		/// <summary>
		/// Returns the procedure's string unchanged.
		/// </summary>
		public string GetLastErrorsURL()
		{
			string ErrorsURL;
			new getrepositoryerrorsurl(Context).execute(out ErrorsURL);
			return ErrorsURL;
		}

		/// <summary>
		/// Always returns a new GAMSecurityPolicy wrapper, even when errors were returned, so check
		/// Errors before using it.
		/// </summary>
		public GAMSecurityPolicy GetSecurityPolicy( out List<GAMError> Errors)
		{
			SdtSecurityPolicySDT SecurityPolicy;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorygetsecuritypolicy(Context).execute( out SecurityPolicy , out Errors_aux);
			GAMSecurityPolicy result = new GAMSecurityPolicy(Context, SecurityPolicy);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// UserFilter must be non-null; its InnerSdt is what the procedure receives.
		/// </summary>
		public List<GAMUser> GetUsers( GAMUserFilter UserFilter , out List<GAMError> Errors)
		{
			SdtGAMUserFilterSDT UserFilter_aux = UserFilter.InnerSdt;
			GXBaseCollection<SdtUserSDT> Users;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getallusers(Context).execute( UserFilter_aux , out Users , out Errors_aux);
			List<GAMUser> result = GAMUser.MapGxCollectionToList(Context, Users);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Order is passed through as a short unchanged; its meaning is up to getallusersorderby.
		/// </summary>
		public List<GAMUser> GetUsersOrderBy( GAMUserFilter UserFilter , short Order , out List<GAMError> Errors)
		{
			SdtGAMUserFilterSDT UserFilter_aux = UserFilter.InnerSdt;
			GXBaseCollection<SdtUserSDT> Users;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getallusersorderby(Context).execute( UserFilter_aux , Order , out Users , out Errors_aux);
			List<GAMUser> result = GAMUser.MapGxCollectionToList(Context, Users);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// The activation key and the AuthenticateUser flag go to the procedure unchanged; result
		/// reports its outcome.
		/// </summary>
		public bool ActivateUser( string ActivationKey , bool AuthenticateUser , out List<GAMError> Errors)
		{
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositoryactivateuser(Context).execute( ActivationKey , AuthenticateUser , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Takes no key argument; the procedure decides which user to return, and the wrapper is
		/// built even when errors come back.
		/// </summary>
		public GAMUser GetUserByKeyToCompleteUserData( out List<GAMError> Errors)
		{
			SdtUserSDT User;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorygetuserbykeytocompleteuserdata(Context).execute( out User , out Errors_aux);
			GAMUser result = new GAMUser(Context, User);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// User must be non-null, because its InnerSdt is read before the call.
		/// </summary>
		public bool UpdateUserByKeyToCompleteUserData( GAMUser User , out List<GAMError> Errors)
		{
			SdtUserSDT User_aux = User.InnerSdt;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositoryupdateuserbykeytocompleteuserdata(Context).execute( User_aux , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Unlike its update counterpart, this getter has no error output; the returned wrapper is
		/// built from whatever the procedure produced.
		/// </summary>
		public GAMUser GetUserToChangePassword()
		{
			SdtUserSDT User;
			new repositorygetusertochangepassword(Context).execute(out User);
			return new GAMUser(Context, User);
		}

		/// <summary>
		/// Both passwords go to the procedure as given; result and Errors carry the outcome.
		/// </summary>
		public bool UpdateUserToChangePassword( string PasswordOld , string PasswordNew , out List<GAMError> Errors)
		{
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositoryupdateusertochangepassword(Context).execute( PasswordOld , PasswordNew , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Like the other lookups, a wrapper is returned whether or not the GUID matched, so Errors
		/// has to be checked.
		/// </summary>
		public GAMUser GetUserByGUID( string GUID , out List<GAMError> Errors)
		{
			SdtUserSDT User;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new usergetbyguid(Context).execute( GUID , out User , out Errors_aux);
			GAMUser result = new GAMUser(Context, User);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Same lookup pattern as GetUserByGUID, keyed by external id.
		/// </summary>
		public GAMUser GetUserByExternalId( string ExternalId , out List<GAMError> Errors)
		{
			SdtUserSDT User;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new usergetbyexternalid(Context).execute( ExternalId , out User , out Errors_aux);
			GAMUser result = new GAMUser(Context, User);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// The lookup takes two parts, authentication type name and user name, passed in that
		/// order.
		/// </summary>
		public GAMUser GetUserByLogin( string AuthenticationTypeName , string UserName , out List<GAMError> Errors)
		{
			SdtUserSDT User;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new usergetbylogin(Context).execute( AuthenticationTypeName , UserName , out User , out Errors_aux);
			GAMUser result = new GAMUser(Context, User);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// SessionLogFilter must be non-null. The sessions are mapped before the errors, so results
		/// and errors can both be non-empty.
		/// </summary>
		public List<GAMSessionLog> GetSessionLogs( GAMSessionLogFilter SessionLogFilter , out List<GAMError> Errors)
		{
			SdtGAMSessionLogFilterSDT SessionLogFilter_aux = SessionLogFilter.InnerSdt;
			GXBaseCollection<SdtSessionLogSDT> Sessions;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorygetsessionlogs(Context).execute( SessionLogFilter_aux , out Sessions , out Errors_aux);
			List<GAMSessionLog> result = GAMSessionLog.MapGxCollectionToList(Context, Sessions);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Same as GetSessionLogs, plus an Order value passed through unchanged.
		/// </summary>
		public List<GAMSessionLog> GetSessionLogsOrderBy( GAMSessionLogFilter SessionLogFilter , short Order , out List<GAMError> Errors)
		{
			SdtGAMSessionLogFilterSDT SessionLogFilter_aux = SessionLogFilter.InnerSdt;
			GXBaseCollection<SdtSessionLogSDT> Sessions;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorygetsessionlogsorderby(Context).execute( SessionLogFilter_aux , Order , out Sessions , out Errors_aux);
			List<GAMSessionLog> result = GAMSessionLog.MapGxCollectionToList(Context, Sessions);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// The count is returned as given by the procedure, even when errors are present.
		/// </summary>
		public int GetActiveSessionCount( out List<GAMError> Errors)
		{
			int result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorygetactivesessioncount(Context).execute( out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// RoleFilter must be non-null; the roles are mapped with the current Context.
		/// </summary>
		public List<GAMRole> GetRoles( GAMRoleFilter RoleFilter , out List<GAMError> Errors)
		{
			SdtGAMRoleFilterSDT RoleFilter_aux = RoleFilter.InnerSdt;
			GXBaseCollection<SdtRoleSDT> Roles;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getallroles(Context).execute( RoleFilter_aux , out Roles , out Errors_aux);
			List<GAMRole> result = GAMRole.MapGxCollectionToList(Context, Roles);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Returns a GAMRole wrapper even when no role matched; check Errors.
		/// </summary>
		public GAMRole GetRoleByGUID( string RoleGUID , out List<GAMError> Errors)
		{
			SdtRoleSDT Role;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getrolebyguid(Context).execute( RoleGUID , out Role , out Errors_aux);
			GAMRole result = new GAMRole(Context, Role);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Same pattern as GetRoleByGUID, keyed by external id.
		/// </summary>
		public GAMRole GetRoleByExternalId( string ExternalId , out List<GAMError> Errors)
		{
			SdtRoleSDT Role;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getrolebyexternalid(Context).execute( ExternalId , out Role , out Errors_aux);
			GAMRole result = new GAMRole(Context, Role);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// SecurityPolicyFilter must be non-null; its InnerSdt is what filters the list.
		/// </summary>
		public List<GAMSecurityPolicy> GetSecurityPolicies( GAMSecurityPolicyFilter SecurityPolicyFilter , out List<GAMError> Errors)
		{
			SdtGAMSecurityPolicyFilterSDT SecurityPolicyFilter_aux = SecurityPolicyFilter.InnerSdt;
			GXBaseCollection<SdtSecurityPolicySDT> Policies;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getallsecuritypolicies(Context).execute( SecurityPolicyFilter_aux , out Policies , out Errors_aux);
			List<GAMSecurityPolicy> result = GAMSecurityPolicy.MapGxCollectionToList(Context, Policies);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// A wrapper is always built around the returned policy SDT.
		/// </summary>
		public GAMSecurityPolicy GetSecurityPolicyByGUID( string GUID , out List<GAMError> Errors)
		{
			SdtSecurityPolicySDT Policy;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new securitypolicygetbyguid(Context).execute( GUID , out Policy , out Errors_aux);
			GAMSecurityPolicy result = new GAMSecurityPolicy(Context, Policy);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// AuthenticationTypeFilter must be non-null; the result comes from the filtered procedure,
		/// not from GetEnabledAuthenticationTypes.
		/// </summary>
		public List<GAMAuthenticationType> GetAuthenticationTypes( GAMAuthenticationTypeFilter AuthenticationTypeFilter , out List<GAMError> Errors)
		{
			SdtGAMAuthenticationTypeFilterSDT AuthenticationTypeFilter_aux = AuthenticationTypeFilter.InnerSdt;
			GXBaseCollection<SdtAuthenticationTypeSDT> AuthenticationTypes;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getallauthenticationtypes(Context).execute( AuthenticationTypeFilter_aux , out AuthenticationTypes , out Errors_aux);
			List<GAMAuthenticationType> result = GAMAuthenticationType.MapGxCollectionToList(Context, AuthenticationTypes);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// RepositoryConnectionFilter must be non-null; the connections are mapped into wrappers on
		/// the current Context.
		/// </summary>
		public List<GAMRepositoryConnection> GetConnections( GAMRepositoryConnectionFilter RepositoryConnectionFilter , out List<GAMError> Errors)
		{
			SdtGAMRepositoryConnectionFilterSDT RepositoryConnectionFilter_aux = RepositoryConnectionFilter.InnerSdt;
			GXBaseCollection<SdtRepositoryConnectionSDT> Connections;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getallrepositoryconnections(Context).execute( RepositoryConnectionFilter_aux , out Connections , out Errors_aux);
			List<GAMRepositoryConnection> result = GAMRepositoryConnection.MapGxCollectionToList(Context, Connections);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// ApplicationFilter must be non-null; it follows the same list-plus-errors pattern as
		/// GetUsers.
		/// </summary>
		public List<GAMApplication> GetApplications( GAMApplicationFilter ApplicationFilter , out List<GAMError> Errors)
		{
			SdtGAMApplicationFilterSDT ApplicationFilter_aux = ApplicationFilter.InnerSdt;
			GXBaseCollection<SdtApplicationSDT> Applications;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getallapplications(Context).execute( ApplicationFilter_aux , out Applications , out Errors_aux);
			List<GAMApplication> result = GAMApplication.MapGxCollectionToList(Context, Applications);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// The application wrapper is returned whether or not the GUID was found.
		/// </summary>
		public GAMApplication GetApplicationByGUID( string GUID , out List<GAMError> Errors)
		{
			SdtApplicationSDT Application;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new applicationgetbyguid(Context).execute( GUID , out Application , out Errors_aux);
			GAMApplication result = new GAMApplication(Context, Application);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Same lookup pattern as GetApplicationByGUID, keyed by client id.
		/// </summary>
		public GAMApplication GetApplicationByClientId( string ClientId , out List<GAMError> Errors)
		{
			SdtApplicationSDT Application;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new applicationgetbyclientid(Context).execute( ClientId , out Application , out Errors_aux);
			GAMApplication result = new GAMApplication(Context, Application);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Both GUIDs are passed through unchanged; the menu options come back wrapped in a single
		/// GAMMenuOptionList.
		/// </summary>
		public GAMMenuOptionList GetApplicationMenu( string ApplicationGUID , string MenuGUID , out List<GAMError> Errors)
		{
			SdtMenuOptionListSDT MenuOptions;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getapplicationmenu(Context).execute( ApplicationGUID , MenuGUID , out MenuOptions , out Errors_aux);
			GAMMenuOptionList result = new GAMMenuOptionList(Context, MenuOptions);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Session is always assigned a new GAMSession, even when result is false, so callers
		/// should test the bool before trusting the session.
		/// </summary>
		public bool ValidAccessToken( string AccessToken , out GAMSession Session , out List<GAMError> Errors)
		{
			SdtSessionSDT Session_aux;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositoryvalidaccesstoken(Context).execute( AccessToken , out Session_aux , out result , out Errors_aux);
			Session = new GAMSession(Context, Session_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// This check and the CheckRole variants below return only the procedure's bool and report
		/// no errors.
		/// </summary>
		public bool CheckPermission( string PermissionName )
		{
			bool result;
			new repositorycheckpermission(Context).execute( PermissionName , out result );
			return result;
		}

		public bool CheckRole( string RoleName )
		{
			bool result;
			new repositoryusercheckrole(Context).execute( RoleName , out result );
			return result;
		}

		/// <summary>
		/// Takes the role id as long, matching the DefaultRoleId property's type.
		/// </summary>
		public bool CheckRoleById( long RoleId )
		{
			bool result;
			new repositoryusercheckrolebyid(Context).execute( RoleId , out result );
			return result;
		}

		public bool CheckRoleByGUID( string GUID )
		{
			bool result;
			new repositoryusercheckrolebyguid(Context).execute( GUID , out result );
			return result;
		}

		public bool CheckRoleByExternalId( string ExternalId )
		{
			bool result;
			new repositoryusercheckrolebyexternalid(Context).execute( ExternalId , out result );
			return result;
		}

		/// <summary>
		/// Passes this instance's InnerSdt, so the answer concerns the repository this object holds
		/// rather than the one GetId reports.
		/// </summary>
		public bool IsGAMAdministrator( out List<GAMError> Errors)
		{
			SdtRepositorySDT Repository = InnerSdt;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositoryisgamadministrator(Context).execute( Repository , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// No result and no error reporting.
		/// </summary>
		public void ClearCache()
		{
			new repositoryclearcache(Context).execute();
		}

		/// <summary>
		/// Returns only the procedure's bool for the given client id.
		/// </summary>
		public bool IsRemoteAuthentication( string ClientId )
		{
			bool result;
			new repositoryisremoteauthentication(Context).execute( ClientId , out result );
			return result;
		}

		/// <summary>
		/// The response string is handed to the procedure unchanged.
		/// </summary>
		public void InputExternalAuthentication( string Response )
		{
			new gamexternalauthenticationinput(Context).execute( Response );
		}

		/// <summary>
		/// A wrapper is built even when errors were returned.
		/// </summary>
		public GAMApplication GetRemoteApplication( out List<GAMError> Errors)
		{
			SdtApplicationSDT Application;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorygetremoteapplication(Context).execute( out Application , out Errors_aux);
			GAMApplication result = new GAMApplication(Context, Application);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// No arguments, no result and no error reporting; the work is left to the procedure and
		/// the Context.
		/// </summary>
		public void RedirectToRemoteAuthentication()
		{
			new repositoryredirecttoremoteauthentication(Context).execute();
		}

		/// <summary>
		/// EventSubscriptionFilter must be non-null; results are mapped before errors, like the
		/// other list queries.
		/// </summary>
		public List<GAMEventSubscription> GetEventSubscriptions( GAMEventSubscriptionFilter EventSubscriptionFilter , out List<GAMError> Errors)
		{
			SdtGAMEventSubscriptionFilterSDT EventSubscriptionFilter_aux = EventSubscriptionFilter.InnerSdt;
			GXBaseCollection<SdtEventSubscriptionSDT> EventSubcriptions;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new getalleventsubscriptions(Context).execute( EventSubscriptionFilter_aux , out EventSubcriptions , out Errors_aux);
			List<GAMEventSubscription> result = GAMEventSubscription.MapGxCollectionToList(Context, EventSubcriptions);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// The event id is passed as a string unchanged; result and Errors report the outcome.
		/// </summary>
		public bool SubscribeEvent( string EventId , out List<GAMError> Errors)
		{
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorysubscribeevent(Context).execute( EventId , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Same shape as SubscribeEvent, calling the unsubscribe procedure.
		/// </summary>
		public bool UnsubscribeEvent( string EventId , out List<GAMError> Errors)
		{
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositoryunsubscribeevent(Context).execute( EventId , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// Returns nothing; the application GUID is passed through unchanged.
		/// </summary>
		public void ApplicationGoHome( string ApplicationGUID )
		{
			new repositoryapplicationgohome(Context).execute( ApplicationGUID );
		}

		/// <summary>
		/// Passes this instance's InnerSdt, as IsGAMAdministrator does, without first syncing the
		/// description and property lists.
		/// </summary>
		public bool SetDefaultAuthenticationTypeAsLocal(out List<GAMError> Errors)
		{
			SdtRepositorySDT repository = InnerSdt;
			bool result;
			GXBaseCollection<SdtErrorSDT> Errors_aux;
			new repositorysetdefaultauthenticationtypeaslocal(Context).execute( repository , out result , out Errors_aux);
			Errors = GAMError.MapGxCollectionToList(Context, Errors_aux);
			if (Errors.Count > 0) new gamsaverepositoryerror(Context).execute(Errors_aux );
			return result;
		}

		/// <summary>
		/// UsersCountFilter must be non-null. The count comes back with no error list, so a failure
		/// cannot be told apart from the value it returns.
		/// </summary>
		public int GetUsersCount( GAMUsersCountFilter UsersCountFilter )
		{
			SdtGAMUsersCountFilterSDT UsersCountFilter_aux = UsersCountFilter.InnerSdt;
			int result;
			new repositorygetuserscount(Context).execute( UsersCountFilter_aux , out result );
			return result;
		}

		/// <summary>
		/// SessionsCountFilter must be non-null; like GetUsersCount, it reports no errors.
		/// </summary>
		public int GetSessionsCount( GAMSessionsCountFilter SessionsCountFilter )
		{
			SdtGAMSessionsCountFilterSDT SessionsCountFilter_aux = SessionsCountFilter.InnerSdt;
			int result;
			new repositorygetsessionscount(Context).execute( SessionsCountFilter_aux , out result );
			return result;
		}

		/// <summary>
		/// A single count with no filter and no error output.
		/// </summary>
		public int GetRolesCount()
		{
			int result;
			new repositorygetrolescount(Context).execute( out result );
			return result;
		}

		/// <summary>
		/// Counts are scoped by the RoleId passed in; the meaning of the count is up to
		/// repositorygetrolerolescount.
		/// </summary>
		public int GetRoleRolesCount( long RoleId )
		{
			int result;
			new repositorygetrolerolescount(Context).execute( RoleId , out result );
			return result;
		}
	}
}
