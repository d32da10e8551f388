/*
 * Creates, reads, updates and deletes GAM roles through a single entry point. A mode string
 * ("Insert", "Update", "Delete" or "Display") selects the operation, which works on a
 * caller-supplied SdtRoleSDT and reports problems as a collection of SdtErrorSDT. roleapi copies
 * values between that exchange structure and an SdtRole business component and persists them
 * through rolebc. Role-name and external-id uniqueness checks, and the removal of a role's
 * dependent rows before a delete, run as SQL cursors defined in roleapi__default. Successful
 * inserts, updates and deletes each fire a subscription event. All working state lives in instance
 * fields, so initialize must run before ExecutePrivate, and every cursor index used here must
 * match the order of the buffer table built in initialize and the cursors returned by getCursors.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Programs;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class roleapi : GXProcedure
	{
		/// <summary>
		/// One-based loop indexes over GeneXus collections: each loop runs from 1 up to and
		/// including Count.
		/// </summary>
		private int AV36GXV1 ;
		private int AV37GXV2 ;
		private int AV38GXV3 ;
		private int AV39GXV4 ;
		private int A1RepId ;
		private int AV52GXV5 ;
		private int AV53GXV6 ;
		private long A78UserMemRoleRoleId ;
		private long A131AppId ;
		private long A2RoleId ;
		/// <summary>
		/// Mode requested by the caller; it is compared against the four mode names, and any other
		/// value yields error 48.
		/// </summary>
		private string AV8APIMode ;
		private string AV33EventOutput ;
		private string A286UserGUID ;
		private string A889RoleAppPrmToken ;
		private string A596AppPrmGUID ;
		/// <summary>
		/// Key and additional name handed to gamremovecache after a delete; both are set in
		/// initialize and not reassigned anywhere in this class.
		/// </summary>
		private string AV34GAMCacheKey ;
		private string GXt_char1 ;
		private string A15RoleName ;
		/// <summary>
		/// Result of the most recent rolebc call. When it is false at the end of ExecutePrivate,
		/// the business component's messages are merged into the returned errors.
		/// </summary>
		private bool AV13StatusBC ;
		private bool returnInSub ;
		private bool AV32isEventOK ;
		/// <summary>
		/// Null indicators: the n3/n15 flags receive wasNull results from getResults for the
		/// external-id and name lookups.
		/// </summary>
		private bool n503UserRepMainRoleId ;
		private bool n3RoleExtId ;
		private bool n15RoleName ;
		private string AV35GAMChacheAdditionalName ;
		private string A3RoleExtId ;
		/// <summary>
		/// Both GAM data stores are looked up by name from the context in each constructor.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRoleSDT AV14Role ;
		private GXBaseCollection<SdtErrorSDT> AV26Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		/// <summary>
		/// Business component that carries the role to and from rolebc; every branch fills or reads
		/// it.
		/// </summary>
		private SdtRole AV27RoleBC ;
		private SdtPropertySDT AV25Property ;
		private SdtRole_Property AV23PropertyBC ;
		private SdtDescriptionSDT AV18Description ;
		private SdtRole_Language AV22LanguageBC ;
		/// <summary>
		/// Messages returned by rolebc, kept for the final merge into AV26Errors.
		/// </summary>
		private GXBaseCollection<SdtMessages_Message> AV12Messages ;
		private SdtExecuteEventSubscriptions_IN AV31ExecuteEventSubscriptions_IN ;
		private SdtErrorSDT AV11Error ;
		/// <summary>
		/// Provider that runs the cursors by index and fills the P0031xx buffer arrays for the
		/// current row.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers for cursor results: the provider overwrites element 0 for each row
		/// read.
		/// </summary>
		private long[] P00313_A78UserMemRoleRoleId ;
		private int[] P00313_A1RepId ;
		private string[] P00313_A286UserGUID ;
		private string[] P003113_A889RoleAppPrmToken ;
		private string[] P003113_A596AppPrmGUID ;
		private long[] P003113_A131AppId ;
		private long[] P003113_A2RoleId ;
		private int[] P003113_A1RepId ;
		private string[] P003116_A3RoleExtId ;
		private bool[] P003116_n3RoleExtId ;
		private int[] P003116_A1RepId ;
		private long[] P003116_A2RoleId ;
		private string[] P003117_A15RoleName ;
		private bool[] P003117_n15RoleName ;
		private int[] P003117_A1RepId ;
		private long[] P003117_A2RoleId ;
		/// <summary>
		/// Out target used by executeUdp when it calls execute.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;

		/// <summary>
		/// Top-level constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup closes the connections this instance opened.
		/// </summary>
		public roleapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context, and because IsMain is false,
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public roleapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Runs one request synchronously. The steps must run in order: the inputs are stored,
		/// initialize allocates every working object (replacing AV26Errors with a fresh
		/// collection), ExecutePrivate does the work, and the collection it filled is handed back
		/// through aP2_Errors.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtRoleSDT aP1_Role ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14Role = aP1_Role;
			this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV26Errors;
		}

		/// <summary>
		/// Function form of execute: the out value goes into the aP2_Errors field, and the same
		/// collection is returned.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtRoleSDT aP1_Role )
		{
			execute(aP0_APIMode, aP1_Role, out aP2_Errors);
			return AV26Errors;
		}

		/// <summary>
		/// Stores the inputs and hands the run to SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly; the errors returned are the collection created here.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtRoleSDT aP1_Role ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14Role = aP1_Role;
			this.AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV26Errors;
		}

		/// <summary>
		/// Resolves the repository first, then dispatches on the mode. Each branch fills AV27RoleBC
		/// and calls rolebc, and the shared tail merges business-component messages, traces the
		/// result and calls cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref AV10CacheRepository, out  AV9CacheConnectionCli, out  AV26Errors) ;
			// Without a repository there is no RepId for any query, so any connection error ends
			// the run immediately with those errors.
			if ( AV26Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Reset before dispatch. A branch that never reaches rolebc, or whose rolebc call
			// fails, leaves this false, so the tail merges AV12Messages into the errors.
			AV13StatusBC = false;
			// Tracing writes the inputs as status messages when the repository enables it; the
			// matching end trace follows the dispatch.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+RoleAPI ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode) ;
				context.StatusMessage( "GAMTrace-Parm2:"+AV14Role.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&CacheRepository:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)) ;
			}
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				// The new role belongs to the repository the connection resolved to, not to any
				// repository named in the request.
				AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				// A GUID that is empty or all blanks is treated as missing and replaced by a
				// generated one, which is also written back into the caller's role.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Role.gxTpr_Guid)) )
				{
					GXt_char1 = "";
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV14Role.gxTpr_Guid = GXt_char1;
				}
				/* Check that the role name is not in use */
				S121 ();
				if (returnInSub) { cleanup(); return; }
				// Continues only when the name check recorded no error; when it passes, S121 has
				// already copied the name into AV27RoleBC.
				if ( AV26Errors.Count == 0 )
				{
					AV27RoleBC.gxTpr_Roleguid = AV14Role.gxTpr_Guid;
					AV27RoleBC.gxTpr_Roledsc = AV14Role.gxTpr_Description;
					AV27RoleBC.gxTpr_Rolesecpolid = AV14Role.gxTpr_Securitypolicyid;
					// Converts request properties into BC rows. A blank token becomes "*", so a
					// property with Id "color" and an empty token is saved as ("color", "*"). A
					// property with a blank Id is skipped entirely. The "*" default is also
					// written into the caller's role, so it appears in the event JSON.
					AV36GXV1 = 1;
					while ( AV36GXV1 <= AV14Role.gxTpr_Properties.Count )
					{
						AV25Property = ((SdtPropertySDT)AV14Role.gxTpr_Properties.Item(AV36GXV1));
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25Property.gxTpr_Token)) )
						{
							AV25Property.gxTpr_Token = "*";
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Property.gxTpr_Id)) )
						{
							AV23PropertyBC = new SdtRole_Property(context);
							AV23PropertyBC.gxTpr_Rolepropid = AV25Property.gxTpr_Id;
							AV23PropertyBC.gxTpr_Roleproptoken = AV25Property.gxTpr_Token;
							AV23PropertyBC.gxTpr_Rolepropvalue = AV25Property.gxTpr_Value;
							AV27RoleBC.gxTpr_Prop.Add(AV23PropertyBC, 0);
						}
						AV36GXV1 = (int)(AV36GXV1+1);
					}
					// Every description is copied as one SdtRole_Language row, with no filtering.
					AV37GXV2 = 1;
					while ( AV37GXV2 <= AV14Role.gxTpr_Descriptions.Count )
					{
						AV18Description = ((SdtDescriptionSDT)AV14Role.gxTpr_Descriptions.Item(AV37GXV2));
						AV22LanguageBC = new SdtRole_Language(context);
						AV22LanguageBC.gxTpr_Rolelngid = AV18Description.gxTpr_Language;
						AV22LanguageBC.gxTpr_Rolenamelng = AV18Description.gxTpr_Name;
						AV22LanguageBC.gxTpr_Roledsclng = AV18Description.gxTpr_Text;
						AV27RoleBC.gxTpr_Lng.Add(AV22LanguageBC, 0);
						AV37GXV2 = (int)(AV37GXV2+1);
					}
					/* Execute user subroutine: 'EXTERNALID' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
					// The external-id check runs after the collections are built, and any error it
					// adds stops the save.
					if ( AV26Errors.Count == 0 )
					{
						GXt_char1 = "Insert";
						// AV27RoleBC is passed by ref and comes back from the insert with its
						// RoleId set, which is then copied into the caller's role for the response
						// and the event.
						new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
						if ( AV13StatusBC )
						{
							AV14Role.gxTpr_Id = AV27RoleBC.gxTpr_Roleid;
							if ( AV26Errors.Count == 0 )
							{
								AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
								// The event payload is the caller's role after the insert,
								// including the generated GUID and the new Id.
								AV31ExecuteEventSubscriptions_IN.gxTpr_Event = "role-insert";
								AV31ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV14Role.ToJSonString(false, true);
								new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV31ExecuteEventSubscriptions_IN, out  AV33EventOutput, out  AV32isEventOK) ;
							}
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				// An update first loads the stored role by repository and id ("Display"). Fields
				// not assigned below, such as the GUID, therefore keep their stored values when
				// the "Update" call saves.
				AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV27RoleBC.gxTpr_Roleid = AV14Role.gxTpr_Id;
				GXt_char1 = "Display";
				new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				// If the role could not be loaded, nothing else happens and the tail reports
				// rolebc's messages.
				if ( AV13StatusBC )
				{
					/* Execute user subroutine: 'EXTERNALID' */
					S111 ();
					if (returnInSub) { cleanup(); return; }
					// The name check runs only when the name changes, because S121 does not
					// exclude the role's own row: keeping the name "Admin" would match itself and
					// raise error 177. An unchanged name is already in the BC from the load.
					if ( StringUtil.StrCmp(AV27RoleBC.gxTpr_Rolename, AV14Role.gxTpr_Name) != 0 )
					{
						/* Check that the role name is not in use */
						S121 ();
						if (returnInSub) { cleanup(); return; }
					}
					// Both the external-id check and the name check can add errors here; either
					// one blocks the save.
					if ( AV26Errors.Count == 0 )
					{
						AV27RoleBC.gxTpr_Roledsc = AV14Role.gxTpr_Description;
						AV27RoleBC.gxTpr_Rolesecpolid = AV14Role.gxTpr_Securitypolicyid;
						// The stored properties are cleared and rebuilt from the request, so any
						// property the caller leaves out is removed when the role is saved.
						AV27RoleBC.gxTpr_Prop.Clear();
						AV38GXV3 = 1;
						while ( AV38GXV3 <= AV14Role.gxTpr_Properties.Count )
						{
							AV25Property = ((SdtPropertySDT)AV14Role.gxTpr_Properties.Item(AV38GXV3));
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25Property.gxTpr_Token)) )
							{
								AV25Property.gxTpr_Token = "*";
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Property.gxTpr_Id)) )
							{
								AV23PropertyBC = new SdtRole_Property(context);
								AV23PropertyBC.gxTpr_Rolepropid = AV25Property.gxTpr_Id;
								AV23PropertyBC.gxTpr_Roleproptoken = AV25Property.gxTpr_Token;
								AV23PropertyBC.gxTpr_Rolepropvalue = AV25Property.gxTpr_Value;
								AV27RoleBC.gxTpr_Prop.Add(AV23PropertyBC, 0);
							}
							AV38GXV3 = (int)(AV38GXV3+1);
						}
						// Languages are replaced the same way: descriptions missing from the
						// request are dropped.
						AV27RoleBC.gxTpr_Lng.Clear();
						AV39GXV4 = 1;
						while ( AV39GXV4 <= AV14Role.gxTpr_Descriptions.Count )
						{
							AV18Description = ((SdtDescriptionSDT)AV14Role.gxTpr_Descriptions.Item(AV39GXV4));
							AV22LanguageBC = new SdtRole_Language(context);
							AV22LanguageBC.gxTpr_Rolelngid = AV18Description.gxTpr_Language;
							AV22LanguageBC.gxTpr_Rolenamelng = AV18Description.gxTpr_Name;
							AV22LanguageBC.gxTpr_Roledsclng = AV18Description.gxTpr_Text;
							AV27RoleBC.gxTpr_Lng.Add(AV22LanguageBC, 0);
							AV39GXV4 = (int)(AV39GXV4+1);
						}
						// On success the "role-update" event is published with the caller's role
						// as JSON.
						GXt_char1 = "Update";
						new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
						if ( AV13StatusBC )
						{
							if ( AV26Errors.Count == 0 )
							{
								AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
								AV31ExecuteEventSubscriptions_IN.gxTpr_Event = "role-update";
								AV31ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV14Role.ToJSonString(false, true);
								new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV31ExecuteEventSubscriptions_IN, out  AV33EventOutput, out  AV32isEventOK) ;
							}
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				// A delete also loads the role first; the loaded BC is what the final "Delete"
				// call removes.
				AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV27RoleBC.gxTpr_Roleid = AV14Role.gxTpr_Id;
				GXt_char1 = "Display";
				new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				// The repository's default role and the role with id 1 can never be deleted: error
				// 183 is added and no rows are touched. This test uses the requested id whether or
				// not the load succeeded.
				if ( ( AV14Role.gxTpr_Id == AV10CacheRepository.gxTpr_Defaultroleid ) || ( AV14Role.gxTpr_Id == 1 ) )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 183;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV26Errors.Add(AV11Error, 0);
				}
				else
				{
					// Dependent rows are removed only when the role was found. Each table's rows
					// are deleted before the rows they belong to, and the role itself goes last.
					if ( AV13StatusBC )
					{
						/* Using cursor P00312 */
						pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						n503UserRepMainRoleId = false;
						pr_default.close(0);
						// After each statement the affected table is marked updated in the smart
						// cache provider, one table name per statement.
						pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
						/* Using cursor P00313 */
						pr_default.execute(1, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						// Each pass reads the current row from the buffers and calls readNext; the
						// loop stops once the cursor status becomes 101.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A78UserMemRoleRoleId = P00313_A78UserMemRoleRoleId[0];
							A1RepId = P00313_A1RepId[0];
							A286UserGUID = P00313_A286UserGUID[0];
							/* Using cursor P00314 */
							pr_default.execute(2, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
							pr_default.close(2);
							pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp") ;
							/* Using cursor P00315 */
							pr_default.execute(3, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
							pr_default.close(3);
							pr_default.SmartCacheProvider.SetUpdated("UserMemRole") ;
							pr_default.readNext(1);
						}
						pr_default.close(1);
						/* Using cursor P00316 */
						pr_default.execute(4, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleProp") ;
						/* Using cursor P00317 */
						pr_default.execute(5, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRoleRest") ;
						/* Using cursor P00318 */
						pr_default.execute(6, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("UserMemAppRole") ;
						/* Using cursor P00319 */
						pr_default.execute(7, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("RoleMemRole") ;
						/* Using cursor P003110 */
						pr_default.execute(8, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("RoleMemRole") ;
						/* Using cursor P003111 */
						pr_default.execute(9, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						pr_default.close(9);
						pr_default.SmartCacheProvider.SetUpdated("AppRoleRest") ;
						/* Using cursor P003112 */
						pr_default.execute(10, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						pr_default.close(10);
						pr_default.SmartCacheProvider.SetUpdated("AppRole") ;
						/* Using cursor P003113 */
						pr_default.execute(11, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Id});
						while ( (pr_default.getStatus(11) != 101) )
						{
							A889RoleAppPrmToken = P003113_A889RoleAppPrmToken[0];
							A596AppPrmGUID = P003113_A596AppPrmGUID[0];
							A131AppId = P003113_A131AppId[0];
							A2RoleId = P003113_A2RoleId[0];
							A1RepId = P003113_A1RepId[0];
							/* Using cursor P003114 */
							pr_default.execute(12, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp") ;
							/* Using cursor P003115 */
							pr_default.execute(13, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
							pr_default.readNext(11);
						}
						pr_default.close(11);
						// Only after every dependent row has been handled does the BC delete the
						// role itself.
						GXt_char1 = "Delete";
						new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
						if ( AV13StatusBC )
						{
							// Drops the cached permissions-by-role entry for the repository so
							// later lookups do not see the deleted role.
							new gamremovecache(context ).execute(  AV10CacheRepository,  "com.genexus.gam.prmbyrole",  AV35GAMChacheAdditionalName,  AV34GAMCacheKey) ;
							if ( AV26Errors.Count == 0 )
							{
								AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
								AV31ExecuteEventSubscriptions_IN.gxTpr_Event = "role-delete";
								AV31ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV14Role.ToJSonString(false, true);
								new executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV31ExecuteEventSubscriptions_IN, out  AV33EventOutput, out  AV32isEventOK) ;
							}
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				// The role's lists are emptied first, so the response contains only what is loaded
				// from storage and not what the caller sent.
				AV14Role.gxTpr_Properties.Clear();
				AV14Role.gxTpr_Descriptions.Clear();
				AV27RoleBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV27RoleBC.gxTpr_Roleid = AV14Role.gxTpr_Id;
				GXt_char1 = "Display";
				new rolebc(context ).execute( ref  AV27RoleBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				// When the load fails, the caller's role keeps its incoming values apart from the
				// two cleared lists.
				if ( AV13StatusBC )
				{
					AV14Role.gxTpr_Guid = AV27RoleBC.gxTpr_Roleguid;
					AV14Role.gxTpr_Externalid = AV27RoleBC.gxTpr_Roleextid;
					AV14Role.gxTpr_Name = AV27RoleBC.gxTpr_Rolename;
					AV14Role.gxTpr_Description = AV27RoleBC.gxTpr_Roledsc;
					AV14Role.gxTpr_Securitypolicyid = AV27RoleBC.gxTpr_Rolesecpolid;
					// Properties and languages are copied back with surrounding blanks trimmed
					// from each field.
					AV52GXV5 = 1;
					while ( AV52GXV5 <= AV27RoleBC.gxTpr_Prop.Count )
					{
						AV23PropertyBC = ((SdtRole_Property)AV27RoleBC.gxTpr_Prop.Item(AV52GXV5));
						AV25Property = new SdtPropertySDT(context);
						AV25Property.gxTpr_Id = StringUtil.Trim( AV23PropertyBC.gxTpr_Rolepropid);
						AV25Property.gxTpr_Token = StringUtil.Trim( AV23PropertyBC.gxTpr_Roleproptoken);
						AV25Property.gxTpr_Value = StringUtil.Trim( AV23PropertyBC.gxTpr_Rolepropvalue);
						AV14Role.gxTpr_Properties.Add(AV25Property, 0);
						AV52GXV5 = (int)(AV52GXV5+1);
					}
					AV53GXV6 = 1;
					while ( AV53GXV6 <= AV27RoleBC.gxTpr_Lng.Count )
					{
						AV22LanguageBC = ((SdtRole_Language)AV27RoleBC.gxTpr_Lng.Item(AV53GXV6));
						AV18Description = new SdtDescriptionSDT(context);
						AV18Description.gxTpr_Language = StringUtil.Trim( AV22LanguageBC.gxTpr_Rolelngid);
						AV18Description.gxTpr_Name = StringUtil.Trim( AV22LanguageBC.gxTpr_Rolenamelng);
						AV18Description.gxTpr_Text = StringUtil.Trim( AV22LanguageBC.gxTpr_Roledsclng);
						AV14Role.gxTpr_Descriptions.Add(AV18Description, 0);
						AV53GXV6 = (int)(AV53GXV6+1);
					}
					// Audit data (creation and update date and user) is taken from the stored
					// role.
					AV14Role.gxTpr_Datecreated = AV27RoleBC.gxTpr_Rolecredate;
					AV14Role.gxTpr_Usercreated = AV27RoleBC.gxTpr_Rolecreuser;
					AV14Role.gxTpr_Dateupdated = AV27RoleBC.gxTpr_Roleupddate;
					AV14Role.gxTpr_Userupdated = AV27RoleBC.gxTpr_Roleupduser;
				}
			}
			else
			{
				// Any unrecognised mode adds error 48. AV13StatusBC stays false, so the tail also
				// merges the still-empty message list.
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 48;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV26Errors.Add(AV11Error, 0);
			}
			// gamconcaterrorsmessagesbc takes AV26Errors by ref and appends rolebc's messages to
			// it.
			if ( ! AV13StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV26Errors,  AV12Messages) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Role:"+AV14Role.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV26Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-RoleAPI ====== END !!!") ;
			}
			// Every exit path, including the early returns, ends in cleanup.
			cleanup();
		}

		/// <summary>
		/// Validates the requested external id and, when it is acceptable, sets it on AV27RoleBC; a
		/// blank id clears it on the BC. Callers test AV26Errors afterwards.
		/// </summary>
		protected void S111( )
		{
			/* 'EXTERNALID' Routine */
			returnInSub = false;
			// An external id that is empty or all blanks counts as absent.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Role.gxTpr_Externalid)) )
			{
				/* Using cursor P003116 */
				pr_default.execute(14, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Externalid});
				// Cursor 14 buffers a single row, and the loop breaks after the first match. If
				// that row's RoleId differs from the BC's RoleId, another role already uses the
				// external id, giving error 126. On update the BC holds the stored role, so the
				// role's own row passes.
				while ( (pr_default.getStatus(14) != 101) )
				{
					A3RoleExtId = P003116_A3RoleExtId[0];
					n3RoleExtId = P003116_n3RoleExtId[0];
					A1RepId = P003116_A1RepId[0];
					A2RoleId = P003116_A2RoleId[0];
					if ( AV27RoleBC.gxTpr_Roleid != A2RoleId )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 126;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV26Errors.Add(AV11Error, 0);
					}
					break;
				}
				pr_default.close(14);
				// The id is assigned only when the whole collection is empty, so an error recorded
				// earlier in the run also blocks it.
				if ( AV26Errors.Count == 0 )
				{
					AV27RoleBC.gxTpr_Roleextid = AV14Role.gxTpr_Externalid;
				}
			}
			else
			{
				AV27RoleBC.gxTpr_Roleextid = "";
			}
		}

		/// <summary>
		/// Adds error 177 when any role in the repository already has the requested name. Otherwise
		/// it copies the name into AV27RoleBC.
		/// </summary>
		protected void S121( )
		{
			/* Role name uniqueness check */
			returnInSub = false;
			/* Using cursor P003117 */
			pr_default.execute(15, new Object[] {AV10CacheRepository.gxTpr_Id, AV14Role.gxTpr_Name});
			// Any row at all means the name is taken. Only the first row is read, and the role's
			// own row is not excluded.
			while ( (pr_default.getStatus(15) != 101) )
			{
				A15RoleName = P003117_A15RoleName[0];
				n15RoleName = P003117_n15RoleName[0];
				A1RepId = P003117_A1RepId[0];
				A2RoleId = P003117_A2RoleId[0];
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 177;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV26Errors.Add(AV11Error, 0);
				break;
			}
			pr_default.close(15);
			if ( AV26Errors.Count == 0 )
			{
				AV27RoleBC.gxTpr_Rolename = AV14Role.gxTpr_Name;
			}
		}

		/// <summary>
		/// Closes the cursors, closes connections only for a top-level instance, and then exits
		/// through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates every working object and result buffer and binds pr_default to
		/// roleapi__default. It must run before ExecutePrivate, which assumes these objects exist.
		/// </summary>
		public override void initialize( )
		{
			AV26Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV27RoleBC = new SdtRole(context);
			AV25Property = new SdtPropertySDT(context);
			AV23PropertyBC = new SdtRole_Property(context);
			AV18Description = new SdtDescriptionSDT(context);
			AV22LanguageBC = new SdtRole_Language(context);
			AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV31ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV33EventOutput = "";
			AV11Error = new SdtErrorSDT(context);
			P00313_A78UserMemRoleRoleId = new long[1] ;
			P00313_A1RepId = new int[1] ;
			P00313_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			P003113_A889RoleAppPrmToken = new string[] {""} ;
			P003113_A596AppPrmGUID = new string[] {""} ;
			P003113_A131AppId = new long[1] ;
			P003113_A2RoleId = new long[1] ;
			P003113_A1RepId = new int[1] ;
			A889RoleAppPrmToken = "";
			A596AppPrmGUID = "";
			AV35GAMChacheAdditionalName = "";
			AV34GAMCacheKey = "";
			GXt_char1 = "";
			P003116_A3RoleExtId = new string[] {""} ;
			P003116_n3RoleExtId = new bool[] {false} ;
			P003116_A1RepId = new int[1] ;
			P003116_A2RoleId = new long[1] ;
			A3RoleExtId = "";
			P003117_A15RoleName = new string[] {""} ;
			P003117_n15RoleName = new bool[] {false} ;
			P003117_A1RepId = new int[1] ;
			P003117_A2RoleId = new long[1] ;
			A15RoleName = "";
			// The buffer table has one entry per cursor index from 0 to 15. Entry n lists, in
			// column order, the arrays getResults fills for cursor n; statements that return no
			// rows get an empty entry. Adding a cursor means updating this table, getCursors,
			// cursorDefinitions, getResults and the indexes used in ExecutePrivate together.
			pr_default = new DataStoreProvider(context, new roleapi__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00313_A78UserMemRoleRoleId, P00313_A1RepId, P00313_A286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P003113_A889RoleAppPrmToken, P003113_A596AppPrmGUID, P003113_A131AppId, P003113_A2RoleId, P003113_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P003116_A3RoleExtId, P003116_n3RoleExtId, P003116_A1RepId, P003116_A2RoleId
					}
					, new Object[] {
					P003117_A15RoleName, P003117_n15RoleName, P003117_A1RepId, P003117_A2RoleId
					}
				}
			);
		}

	}

	/// <summary>
	/// Holds the SQL statements, their parameter lists and the result mapping for the cursors
	/// roleapi runs by index.
	/// </summary>
	public class roleapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in this array is the index passed to pr_default.execute: ForEachCursor
		/// wraps the four SELECTs (1, 11, 14, 15) and UpdateCursor wraps the UPDATE and DELETE
		/// statements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new ForEachCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new ForEachCursor(def[14])
				,new ForEachCursor(def[15])
			};
		}

		/// <summary>
		/// Shared by all instances and built once, the first time cursorDefinitions finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00312;
				// Parameters bind by position to the Object[] passed to execute: the repository id
				// as Int32(9), then the role id as Decimal(12).
				prmP00312 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP00313;
				prmP00313 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP00314;
				// Order must match the call that supplies the current row's user GUID, repository
				// id and role id.
				prmP00314 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				Object[] prmP00315;
				prmP00315 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				Object[] prmP00316;
				prmP00316 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP00317;
				prmP00317 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP00318;
				prmP00318 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP00319;
				prmP00319 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP003110;
				prmP003110 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP003111;
				prmP003111 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP003112;
				prmP003112 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP003113;
				prmP003113 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Id",GXType.Decimal,12,0)
				};
				Object[] prmP003114;
				// Five-part permission key, in the same order as the row values read from cursor
				// 11.
				prmP003114 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@RoleAppPrmToken",GXType.NChar,40,0)
				};
				Object[] prmP003115;
				prmP003115 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Decimal,12,0) ,
				new ParDef("@AppId",GXType.Decimal,12,0) ,
				new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("@RoleAppPrmToken",GXType.NChar,40,0)
				};
				Object[] prmP003116;
				// The external-id lookup binds the repository id and then the requested external
				// id.
				prmP003116 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Ex",GXType.NChar,40,0)
				};
				Object[] prmP003117;
				prmP003117 = new Object[] {
				new ParDef("@AV10CacheR_1",GXType.Int32,9,0) ,
				new ParDef("@AV14Role_Name",GXType.NChar,40,0)
				};
				 // Order must match getCursors: the statement at position n runs as cursor n. The
				 // name and external-id lookups ask for one row (FAST 1 with a buffer of 1)
				 // because their callers read only the first match.
				 def = new CursorDef[] {
					 new CursorDef("P00312", "UPDATE [UserRepository] SET [UserMainRoleId]=convert(int, NULL), [UserMainRoleAppId]=convert(int, NULL)  WHERE [RepId] = @AV10CacheR_1 AND [UserMainRoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP00312)
					,new CursorDef("P00313", "SELECT [UserMemRoleRoleId], [RepId], [UserGUID] FROM [UserMemRole] WHERE [RepId] = @AV10CacheR_1 AND [UserMemRoleRoleId] = @AV14Role_Id ORDER BY [UserMemRoleRoleId], [RepId] , [UserGUID]  OPTION ((FAST 100)) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00313,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00314", "DELETE FROM [UserMemRoleProp] WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK,prmP00314)
					,new CursorDef("P00315", "DELETE FROM [UserMemRole] WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK,prmP00315)
					,new CursorDef("P00316", "DELETE FROM [UserMemAppRoleProp] WHERE [RepId] = @AV10CacheR_1 AND [RoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP00316)
					,new CursorDef("P00317", "DELETE FROM [UserMemAppRoleRest] WHERE [RepId] = @AV10CacheR_1 AND [RoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP00317)
					,new CursorDef("P00318", "DELETE FROM [UserMemAppRole] WHERE [RepId] = @AV10CacheR_1 AND [RoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP00318)
					,new CursorDef("P00319", "DELETE FROM [RoleMemRole] WHERE [RepId] = @AV10CacheR_1 AND [MemRoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP00319)
					,new CursorDef("P003110", "DELETE FROM [RoleMemRole] WHERE [RepId] = @AV10CacheR_1 AND [RoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP003110)
					,new CursorDef("P003111", "DELETE FROM [AppRoleRest] WHERE [RepId] = @AV10CacheR_1 AND [RoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP003111)
					,new CursorDef("P003112", "DELETE FROM [AppRole] WHERE [RepId] = @AV10CacheR_1 AND [RoleId] = @AV14Role_Id", GxErrorMask.GX_NOMASK,prmP003112)
					,new CursorDef("P003113", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM [RoleAppPrm] WHERE [RepId] = @AV10CacheR_1 AND [RoleId] = @AV14Role_Id ORDER BY [RoleId], [RepId] , [AppId], [AppPrmGUID], [RoleAppPrmToken]  OPTION ((FAST 100)) ",false, GxErrorMask.GX_NOMASK, false, this,prmP003113,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003114", "DELETE FROM [RoleAppPrmProp] WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmP003114)
					,new CursorDef("P003115", "DELETE FROM [RoleAppPrm] WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmP003115)
					,new CursorDef("P003116", "SELECT [RoleExtId], [RepId], [RoleId] FROM [Role] WHERE [RepId] = @AV10CacheR_1 AND [RoleExtId] = @AV14Role_Ex ORDER BY [RepId], [RoleExtId]  OPTION ((FAST 1)) ",false, GxErrorMask.GX_NOMASK, false, this,prmP003116,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003117", "SELECT [RoleName], [RepId], [RoleId] FROM [Role] WHERE [RepId] = @AV10CacheR_1 AND [RoleName] = @AV14Role_Name ORDER BY [RepId], [RoleName]  OPTION ((FAST 1)) ",false, GxErrorMask.GX_NOMASK, false, this,prmP003117,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into element 0 of the buffers registered for that cursor in
		/// initialize; the cursors that return no rows have no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// User memberships: role id as a long, repository id as an int, and the user
					// GUID read as 40 characters.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						return;
					// Application permissions: token, permission GUID, application id, role id and
					// repository id, matching the five buffers registered for cursor 11.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					// External-id lookup: besides the value, wasNull on column 1 fills the null
					// flag.
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
					// Name lookup, mapped the same way as the external-id lookup with its own
					// buffers.
					case 15 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
			}
		}

	}

}
