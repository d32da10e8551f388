/*
 * Performs one operation on a role's application permission, chosen by the APIMode string: Insert,
 * Update, Delete or Display, while any other value adds error 48. It first gets the cached
 * repository from gamgetrepositoryconnection and stops at once if that reports errors. Insert and
 * Delete hand the work to procedures that handle the permission and its children. Update and
 * Display first load the stored record through roleappprmbc in Display mode, and Update then
 * either saves it or deletes the role permission when an inherited parent grant cannot be found.
 * After a change that reports no errors, gamdeleteapppermissioncache runs for the application and
 * permission. Business component messages are merged into Errors whenever AV13StatusBC is false,
 * and trace lines are written when the repository has tracing enabled.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class roleappprmapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry: owns a new context and sets IsMain, so cleanup closes its connections.
		/// </summary>
		public roleappprmapi( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so the caller's connections stay
		/// open after cleanup.
		/// </summary>
		public roleappprmapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_APIMode ,
								SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
								out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14RoleAppPrm = aP1_RoleAppPrm;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces AV16Errors, and ExecutePrivate replaces it again through the out
			// argument of gamgetrepositoryconnection.
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV16Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
													  SdtRoleApplicationPermissionSDT aP1_RoleAppPrm )
		{
			execute(aP0_APIMode, aP1_RoleAppPrm, out aP2_Errors);
			return AV16Errors ;
		}

		public void executeSubmit( string aP0_APIMode ,
									  SdtRoleApplicationPermissionSDT aP1_RoleAppPrm ,
									 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV14RoleAppPrm = aP1_RoleAppPrm;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Errors=this.AV16Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the repository cache object and sets AV16Errors to the errors from that call.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV16Errors) ;
			// Exits before any trace output or mode handling when the repository could not be
			// obtained.
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Only Update and Display set AV13StatusBC, so for Insert, Delete and unknown modes it
			// stays false, and the merge at the end runs with AV12Messages as created in
			// initialize.
			AV13StatusBC = false;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+RoleAppPrmAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-Parm2:"+AV14RoleAppPrm.ToJSonString(false, true));
			}
			if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
			{
				AV25Inherited = false;
				// AV25Inherited is reset to false before each call because it is passed by
				// reference.
				new gamroleaddpermissionsandtheirchildren(context ).execute(  AV10CacheRepository, ref  AV14RoleAppPrm, ref  AV25Inherited, ref  AV16Errors) ;
				if ( AV16Errors.Count == 0 )
				{
					// The permission cache is cleared only when the insert added no errors.
					new gamdeleteapppermissioncache(context ).execute(  AV10CacheRepository,  AV14RoleAppPrm.gxTpr_Applicationid,  AV14RoleAppPrm.gxTpr_Permissionguid) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
			{
				// Repository, role, application and permission GUID identify the record that the
				// business component loads.
				AV15RoleAppPrmBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15RoleAppPrmBC.gxTpr_Roleid = AV14RoleAppPrm.gxTpr_Roleid;
				AV15RoleAppPrmBC.gxTpr_Appid = AV14RoleAppPrm.gxTpr_Applicationid;
				AV15RoleAppPrmBC.gxTpr_Appprmguid = AV14RoleAppPrm.gxTpr_Permissionguid;
				// A blank token becomes "*" in AV14RoleAppPrm itself, so the caller's object also
				// sees the default.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV14RoleAppPrm.gxTpr_Permissiontoken)) )
				{
					AV14RoleAppPrm.gxTpr_Permissiontoken = "*";
				}
				AV15RoleAppPrmBC.gxTpr_Roleappprmtoken = AV14RoleAppPrm.gxTpr_Permissiontoken;
				// GXt_char1 is passed by reference, so the mode string is set again before every
				// roleappprmbc call.
				GXt_char1 = "Display";
				new roleappprmbc(context ).execute( ref  AV15RoleAppPrmBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					AV23ChangeAccType = false;
					// Flags a change when the requested permission type differs from the stored
					// one.
					if ( StringUtil.StrCmp(AV15RoleAppPrmBC.gxTpr_Roleappprmtype, AV14RoleAppPrm.gxTpr_Permissiontype) != 0 )
					{
						AV23ChangeAccType = true;
					}
					AV15RoleAppPrmBC.gxTpr_Roleappprmtype = AV14RoleAppPrm.gxTpr_Permissiontype;
					AV27DeleteRolePrm = false;
					// A stored inherited record whose type changes is saved as not inherited.
					if ( AV15RoleAppPrmBC.gxTpr_Roleappprminh )
					{
						if ( AV23ChangeAccType )
						{
							AV15RoleAppPrmBC.gxTpr_Roleappprminh = false;
						}
					}
					else
					{
						// Only a record that is not inherited, keeps its type and is asked to
						// inherit goes on to look for the parent grant.
						if ( ! AV23ChangeAccType && AV14RoleAppPrm.gxTpr_Permissioninherit )
						{
							/* Using cursor P003A2 */
							pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV14RoleAppPrm.gxTpr_Applicationid, AV14RoleAppPrm.gxTpr_Permissionguid});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A599AppPrmName = P003A2_A599AppPrmName[0];
								n599AppPrmName = P003A2_n599AppPrmName[0];
								A131AppId = P003A2_A131AppId[0];
								A1RepId = P003A2_A1RepId[0];
								A671AppPrmMemPrmParent = P003A2_A671AppPrmMemPrmParent[0];
								A672AppPrmMemPrmChild = P003A2_A672AppPrmMemPrmChild[0];
								A599AppPrmName = P003A2_A599AppPrmName[0];
								n599AppPrmName = P003A2_n599AppPrmName[0];
								// Stays 0 unless cursor 1 returns a row for the parent found by
								// cursor 0.
								AV29GXLvl56 = 0;
								/* Using cursor P003A3 */
								pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, n599AppPrmName, A599AppPrmName});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A596AppPrmGUID = P003A3_A596AppPrmGUID[0];
									A889RoleAppPrmToken = P003A3_A889RoleAppPrmToken[0];
									A315RoleAppPrmType = P003A3_A315RoleAppPrmType[0];
									A2RoleId = P003A3_A2RoleId[0];
									AV29GXLvl56 = 1;
									// The first matching row supplies the type for both the
									// request and the record, and marks the record inherited.
									AV14RoleAppPrm.gxTpr_Permissiontype = A315RoleAppPrmType;
									AV15RoleAppPrmBC.gxTpr_Roleappprmtype = A315RoleAppPrmType;
									AV15RoleAppPrmBC.gxTpr_Roleappprminh = true;
									/* Exiting from a For First loop. */
									if (true) break;
								}
								pr_default.close(1);
								// No row from cursor 1 means no parent grant to inherit, so the
								// role permission is deleted rather than updated.
								if ( AV29GXLvl56 == 0 )
								{
									AV27DeleteRolePrm = true;
								}
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
						}
					}
					// The stored property list is cleared and rebuilt from the request, so the
					// update replaces all properties.
					AV15RoleAppPrmBC.gxTpr_Prop.Clear();
					AV30GXV1 = 1;
					while ( AV30GXV1 <= AV14RoleAppPrm.gxTpr_Properties.Count )
					{
						AV17Property = ((SdtPropertySDT)AV14RoleAppPrm.gxTpr_Properties.Item(AV30GXV1));
						// Blank tokens default to "*", and properties with a blank Id are skipped.
						if ( string.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Token)) )
						{
							AV17Property.gxTpr_Token = "*";
						}
						if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17Property.gxTpr_Id)) )
						{
							AV18PropertyBC = new SdtRoleAppPrm_Property(context);
							AV18PropertyBC.gxTpr_Roleappprmpropid = AV17Property.gxTpr_Id;
							AV18PropertyBC.gxTpr_Roleappprmproptoken = AV17Property.gxTpr_Token;
							AV18PropertyBC.gxTpr_Roleappprmpropvalue = AV17Property.gxTpr_Value;
							AV15RoleAppPrmBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
						}
						AV30GXV1 = (int)(AV30GXV1+1);
					}
					if ( ! AV27DeleteRolePrm )
					{
						GXt_char1 = "Update";
						// Saves the record; access type is pushed to children and the cache
						// cleared only when the save succeeds.
						new roleappprmbc(context ).execute( ref  AV15RoleAppPrmBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
						if ( AV13StatusBC )
						{
							new gamroleupdatepermissionaccesstypeandtheirchildren(context ).execute(  AV10CacheRepository,  AV14RoleAppPrm,  AV14RoleAppPrm.gxTpr_Permissionguid) ;
							new gamdeleteapppermissioncache(context ).execute(  AV10CacheRepository,  AV14RoleAppPrm.gxTpr_Applicationid,  AV14RoleAppPrm.gxTpr_Permissionguid) ;
						}
					}
					else
					{
						// Uses the same delete procedure as Delete mode, but with true as its
						// first flag instead of false.
						new gamroledeletepermissionsandtheirchildren(context ).execute(  AV10CacheRepository,  true,  true, ref  AV14RoleAppPrm, out  AV16Errors) ;
						if ( AV16Errors.Count == 0 )
						{
							new gamdeleteapppermissioncache(context ).execute(  AV10CacheRepository,  AV14RoleAppPrm.gxTpr_Applicationid,  AV14RoleAppPrm.gxTpr_Permissionguid) ;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
			{
				new gamroledeletepermissionsandtheirchildren(context ).execute(  AV10CacheRepository,  false,  true, ref  AV14RoleAppPrm, out  AV16Errors) ;
				if ( AV16Errors.Count == 0 )
				{
					new gamdeleteapppermissioncache(context ).execute(  AV10CacheRepository,  AV14RoleAppPrm.gxTpr_Applicationid,  AV14RoleAppPrm.gxTpr_Permissionguid) ;
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
			{
				AV15RoleAppPrmBC.gxTpr_Repid = AV10CacheRepository.gxTpr_Id;
				AV15RoleAppPrmBC.gxTpr_Roleid = AV14RoleAppPrm.gxTpr_Roleid;
				AV15RoleAppPrmBC.gxTpr_Appid = AV14RoleAppPrm.gxTpr_Applicationid;
				AV15RoleAppPrmBC.gxTpr_Appprmguid = AV14RoleAppPrm.gxTpr_Permissionguid;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV14RoleAppPrm.gxTpr_Permissiontoken)) )
				{
					AV14RoleAppPrm.gxTpr_Permissiontoken = "*";
				}
				AV15RoleAppPrmBC.gxTpr_Roleappprmtoken = AV14RoleAppPrm.gxTpr_Permissiontoken;
				GXt_char1 = "Display";
				// Loads the stored record; the request is filled from it only when the load
				// succeeds.
				new roleappprmbc(context ).execute( ref  AV15RoleAppPrmBC, ref  GXt_char1, ref  AV12Messages, out  AV13StatusBC) ;
				if ( AV13StatusBC )
				{
					AV14RoleAppPrm.gxTpr_Permissiontype = AV15RoleAppPrmBC.gxTpr_Roleappprmtype;
					AV14RoleAppPrm.gxTpr_Permissioninherit = AV15RoleAppPrmBC.gxTpr_Roleappprminh;
					AV31GXV2 = 1;
					while ( AV31GXV2 <= AV15RoleAppPrmBC.gxTpr_Prop.Count )
					{
						AV18PropertyBC = ((SdtRoleAppPrm_Property)AV15RoleAppPrmBC.gxTpr_Prop.Item(AV31GXV2));
						AV17Property = new SdtPropertySDT(context);
						AV17Property.gxTpr_Id = AV18PropertyBC.gxTpr_Roleappprmpropid;
						AV17Property.gxTpr_Token = AV18PropertyBC.gxTpr_Roleappprmproptoken;
						AV17Property.gxTpr_Value = AV18PropertyBC.gxTpr_Roleappprmpropvalue;
						// Properties are appended to the request's existing collection, which is
						// not cleared first.
						AV14RoleAppPrm.gxTpr_Properties.Add(AV17Property, 0);
						AV31GXV2 = (int)(AV31GXV2+1);
					}
					AV14RoleAppPrm.gxTpr_Datecreated = AV15RoleAppPrmBC.gxTpr_Roleappprmcredate;
					AV14RoleAppPrm.gxTpr_Usercreated = AV15RoleAppPrmBC.gxTpr_Roleappprmcreuser;
					AV14RoleAppPrm.gxTpr_Dateupdated = AV15RoleAppPrmBC.gxTpr_Roleappprmupddate;
					AV14RoleAppPrm.gxTpr_Userupdated = AV15RoleAppPrmBC.gxTpr_Roleappprmupduser;
					AV14RoleAppPrm.gxTpr_Permissionname = AV15RoleAppPrmBC.gxTpr_Appprmname;
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				// Error 48 gets its text from the GAM error message domain.
				AV11Error.gxTpr_Code = 48;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
				AV16Errors.Add(AV11Error, 0);
			}
			// Adds the business component messages to Errors whenever the last roleappprmbc call
			// did not succeed or was never made.
			if ( ! AV13StatusBC )
			{
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV16Errors,  AV12Messages) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Trace output ends with the business component's JSON and the errors collected.
				context.StatusMessage( "GAMTrace-&RoleAppPrmBC:"+AV15RoleAppPrmBC.ToJSonString(true, true));
				context.StatusMessage( "GAMTrace-&Errors:"+AV16Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-RoleAppPrmAPI ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			 // Closes cursors in every case, and closes connections only when this instance owns
			 // the context.
			 this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Each cursor fetches into one-element arrays, and the code reads index 0 after each
			// fetch.
			P003A2_A599AppPrmName = new string[] {""} ;
			P003A2_n599AppPrmName = new bool[] {false} ;
			P003A2_A131AppId = new long[1] ;
			P003A2_A1RepId = new int[1] ;
			P003A2_A671AppPrmMemPrmParent = new string[] {""} ;
			P003A2_A672AppPrmMemPrmChild = new string[] {""} ;
			A599AppPrmName = "";
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			P003A3_A1RepId = new int[1] ;
			P003A3_A131AppId = new long[1] ;
			P003A3_A599AppPrmName = new string[] {""} ;
			P003A3_n599AppPrmName = new bool[] {false} ;
			P003A3_A596AppPrmGUID = new string[] {""} ;
			P003A3_A889RoleAppPrmToken = new string[] {""} ;
			P003A3_A315RoleAppPrmType = new string[] {""} ;
			P003A3_A2RoleId = new long[1] ;
			A596AppPrmGUID = "";
			A889RoleAppPrmToken = "";
			A315RoleAppPrmType = "";
			AV17Property = new SdtPropertySDT(context);
			AV18PropertyBC = new SdtRoleAppPrm_Property(context);
			GXt_char1 = "";
			AV11Error = new SdtErrorSDT(context);
			// Buffer groups are listed in cursor order: cursor 0 is P003A2 and cursor 1 is P003A3.
			pr_default = new DataStoreProvider(context, new roleappprmapi__default(),
				new Object[][] {
				new Object[] {
				P003A2_A599AppPrmName, P003A2_n599AppPrmName, P003A2_A131AppId, P003A2_A1RepId, P003A2_A671AppPrmMemPrmParent, P003A2_A672AppPrmMemPrmChild
				}
				,
				new Object[] {
				P003A3_A1RepId, P003A3_A131AppId, P003A3_A599AppPrmName, P003A3_A596AppPrmGUID, P003A3_A889RoleAppPrmToken, P003A3_A315RoleAppPrmType, P003A3_A2RoleId
				}
			}
			);
		}

		private short AV29GXLvl56 ;
		private int A1RepId ;
		private int AV30GXV1 ;
		private int AV31GXV2 ;
		private long A131AppId ;
		private long A2RoleId ;
		private string AV8APIMode ;
		private string A599AppPrmName ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string A596AppPrmGUID ;
		private string A889RoleAppPrmToken ;
		private string A315RoleAppPrmType ;
		private string GXt_char1 ;
		private bool AV13StatusBC ;
		private bool AV25Inherited ;
		private bool AV23ChangeAccType ;
		private bool AV27DeleteRolePrm ;
		private bool n599AppPrmName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRoleApplicationPermissionSDT AV14RoleAppPrm ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P003A2_A599AppPrmName ;
		private bool[] P003A2_n599AppPrmName ;
		private long[] P003A2_A131AppId ;
		private int[] P003A2_A1RepId ;
		private string[] P003A2_A671AppPrmMemPrmParent ;
		private string[] P003A2_A672AppPrmMemPrmChild ;
		private int[] P003A3_A1RepId ;
		private long[] P003A3_A131AppId ;
		private string[] P003A3_A599AppPrmName ;
		private bool[] P003A3_n599AppPrmName ;
		private string[] P003A3_A596AppPrmGUID ;
		private string[] P003A3_A889RoleAppPrmToken ;
		private string[] P003A3_A315RoleAppPrmType ;
		private long[] P003A3_A2RoleId ;
		private SdtPropertySDT AV17Property ;
		private SdtRoleAppPrm_Property AV18PropertyBC ;
		private SdtErrorSDT AV11Error ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtRoleAppPrm AV15RoleAppPrmBC ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
	}

}
