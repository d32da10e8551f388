/*
 * Lists the roles of one repository a page at a time, filtered by ID, GUID, external ID, name,
 * description and security policy, and optionally narrowed by a set of role IDs gathered for a
 * user or a given role when the Unassigned flag is set. A caller builds the class, either with its
 * own context or with a shared one, and then calls execute, executeUdp or executeSubmit. These
 * copy the arguments into fields before ExecutePrivate runs. ExecutePrivate normalizes the page
 * start, gathers the role IDs and calls S111. S111 runs the main cursor through pr_default and
 * turns each row into a role object, loading descriptions and properties through two nested
 * cursors when asked. If the requested page is empty and lies past the first page, it retries one
 * page earlier.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	/// <summary>
	/// Holds every argument, result and cursor buffer in fields, so an instance carries state
	/// across a call and its members depend on initialize having run first.
	/// </summary>
	public class gamgetallroles : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores. It sets
		/// IsMain so that cleanup also closes the context's connections.
		/// </summary>
		public gamgetallroles( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Gam");
			 IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shared-context constructor: uses the caller's context and sets IsMain to false, so
		/// cleanup leaves the connections open for the caller.
		/// </summary>
		public gamgetallroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Gam");
		}

		/// <summary>
		/// Main entry point. Stores the inputs, runs initialize to allocate buffers and bind the
		/// cursors, then runs ExecutePrivate. The roles and errors gathered in the fields are
		/// handed back through the out parameters.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_Unassigned ,
							 String aP2_UserGUID ,
							 long aP3_RoleId ,
							 String aP4_RoleExtId ,
							 SdtRoleFilterSDT aP5_RoleFilter ,
							 out GXBaseCollection<SdtRoleSDT> aP6_Roles ,
							 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV23Unassigned = aP1_Unassigned;
			this.AV27UserGUID = aP2_UserGUID;
			this.AV8RoleId = aP3_RoleId;
			this.AV24RoleExtId = aP4_RoleExtId;
			this.AV20RoleFilter = aP5_RoleFilter;
			this.AV21Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP6_Roles=this.AV21Roles;
			aP7_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Same work as execute, but the error collection is the return value and only the roles
		/// come back through an out parameter. The errors are also stored in the aP7_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 bool aP1_Unassigned ,
														 String aP2_UserGUID ,
														 long aP3_RoleId ,
														 String aP4_RoleExtId ,
														 SdtRoleFilterSDT aP5_RoleFilter ,
														 out GXBaseCollection<SdtRoleSDT> aP6_Roles )
		{
			// Delegates to execute, so both entry points share one path.
			execute(aP0_CacheRepository, aP1_Unassigned, aP2_UserGUID, aP3_RoleId, aP4_RoleExtId, aP5_RoleFilter, out aP6_Roles, out aP7_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Stores the inputs like execute but hands off to SubmitImpl instead of calling initialize
		/// and ExecutePrivate directly. The out parameters receive whatever the fields hold once
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   bool aP1_Unassigned ,
								   String aP2_UserGUID ,
								   long aP3_RoleId ,
								   String aP4_RoleExtId ,
								   SdtRoleFilterSDT aP5_RoleFilter ,
								   out GXBaseCollection<SdtRoleSDT> aP6_Roles ,
								   out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			this.AV12CacheRepository = aP0_CacheRepository;
			this.AV23Unassigned = aP1_Unassigned;
			this.AV27UserGUID = aP2_UserGUID;
			this.AV8RoleId = aP3_RoleId;
			this.AV24RoleExtId = aP4_RoleExtId;
			this.AV20RoleFilter = aP5_RoleFilter;
			this.AV21Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP6_Roles=this.AV21Roles;
			aP7_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Drives the query in a fixed order: trace the inputs, convert the page start, gather role
		/// IDs when Unassigned is set, then run S111 at most twice. Every exit path goes through
		/// cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Tracing is on for any positive Enabletracing value. Each input is written as a
			// status message prefixed with the trace tag.
			if ( (AV12CacheRepository.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-"+"==+++GAMGetAllRoles ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV12CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm2:"+StringUtil.BoolToStr( AV23Unassigned));
				context.StatusMessage( "GAMTrace-"+"Parm3:"+StringUtil.Str( (decimal)(AV8RoleId), 12, 0));
				context.StatusMessage( "GAMTrace-"+"Parm4:"+AV24RoleExtId);
				context.StatusMessage( "GAMTrace-"+"Parm5:"+AV20RoleFilter.ToJSonString(false, true));
			}
			// The caller's Start counts from 1, and S111 expects it to count from 0. A Start of 1
			// becomes 0, and a Start of 0 or less is clamped to 0, so both of those ask for the
			// first page.
			if ( AV20RoleFilter.gxTpr_Start > 0 )
			{
				AV20RoleFilter.gxTpr_Start = (int)(AV20RoleFilter.gxTpr_Start-1);
			}
			else
			{
				AV20RoleFilter.gxTpr_Start = 0;
			}
			// Caches the repository ID for the gamgetlistrolesid call below.
			AV18RepId = AV12CacheRepository.gxTpr_Id;
			// With Unassigned set, AV22RolesAssined is filled here and passed to the query along
			// with the flag. Without the flag, the collection stays empty.
			if ( AV23Unassigned )
			{
				// A non-blank user GUID selects the user branch. A GUID made only of trailing
				// spaces counts as blank and falls through to the role-ID branch.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27UserGUID)) )
				{
					// Marks the lookup as being in the same namespace before gamgetuserdata
					// validates the user.
					AV30GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					new gamgetuserdata(context ).execute(  AV12CacheRepository,  AV27UserGUID,  AV30GAMGetUserDataValid_SDT, ref  AV28UserSDT, out  AV15Errors) ;
					// If the user lookup reports any error, the method stops before the query
					// runs. The caller receives those errors and an empty Roles collection.
					if ( AV15Errors.Count == 0 )
					{
						// A temporary variable carries the collection through the out parameter,
						// and the result is then copied back into AV29RoleSDTCollection.
						GXt_objcol_SdtRoleSDT1 = AV29RoleSDTCollection;
						new gamgetuserroles(context ).execute(  AV12CacheRepository,  AV28UserSDT, out  GXt_objcol_SdtRoleSDT1) ;
						AV29RoleSDTCollection = GXt_objcol_SdtRoleSDT1;
						AV32GXV1 = 1;
						// Collection items are indexed from 1, so the loop runs from 1 to Count
						// inclusive. It records only each role's ID.
						while ( AV32GXV1 <= AV29RoleSDTCollection.Count )
						{
							AV31RoleSDT = ((SdtRoleSDT)AV29RoleSDTCollection.Item(AV32GXV1));
							AV22RolesAssined.Add(AV31RoleSDT.gxTpr_Id, 0);
							AV32GXV1 = (int)(AV32GXV1+1);
						}
					}
					else
					{
						// cleanup releases the cursors before the early return.
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// Without a user, the IDs come from gamgetlistrolesid for this repository and
					// RoleId.
					GXt_objcol_int2 = AV22RolesAssined;
					new gamgetlistrolesid(context ).execute(  AV18RepId,  AV8RoleId, out  GXt_objcol_int2) ;
					AV22RolesAssined = GXt_objcol_int2;
					// RoleId itself is added after the fetched list, so it is always in the
					// collection passed to the query.
					AV22RolesAssined.Add(AV8RoleId, 0);
				}
			}
			AV16index = 0;
			AV26count = 0;
			// First query pass, using the page start computed above.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// An empty page whose start lies beyond one page length is retried one page earlier.
			// For example, Start 21 with Limit 10 becomes internal start 20, which asks for rows
			// 21 to 30. If those rows are empty, the start becomes 10 and rows 11 to 20 are read.
			// The retry happens once only.
			if ( ( AV21Roles.Count == 0 ) && ( AV20RoleFilter.gxTpr_Start > AV20RoleFilter.gxTpr_Limit ) )
			{
				AV20RoleFilter.gxTpr_Start = (int)(AV20RoleFilter.gxTpr_Start-AV20RoleFilter.gxTpr_Limit);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// Closing trace: logs the roles and errors that will be returned.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&Roles:"+AV21Roles.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++-GAMGetAllRoles ====== END !!!");
			}
			// Normal exit. It runs the same cleanup as the early exits.
			cleanup();
		}

		/// <summary>
		/// Runs one page of the main role query and appends each qualifying role to AV21Roles. It
		/// expects Start to count from 0 and must run after initialize has bound pr_default.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// Converts the 0-based start into bounds of rows counted from 1, both inclusive. For
			// example, start 10 and limit 10 give From 11 and To 20.
			GXPagingFrom2 = (int)(AV20RoleFilter.gxTpr_Start+1);
			GXPagingTo2 = (int)(AV20RoleFilter.gxTpr_Start+AV20RoleFilter.gxTpr_Limit);
			// Hands the filter values, the Unassigned flag, the gathered IDs and the row
			// attributes to the provider before execute, so the provider can pick which query
			// conditions apply.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A2RoleId ,
												 AV22RolesAssined ,
												 AV20RoleFilter.gxTpr_Id ,
												 AV20RoleFilter.gxTpr_Guid ,
												 AV20RoleFilter.gxTpr_Externalid ,
												 AV24RoleExtId ,
												 AV20RoleFilter.gxTpr_Name ,
												 AV20RoleFilter.gxTpr_Description ,
												 AV20RoleFilter.gxTpr_Securitypolicyid ,
												 AV23Unassigned ,
												 A13RoleGUID ,
												 A3RoleExtId ,
												 A15RoleName ,
												 A740RoleDsc ,
												 A4RoleSecPolId ,
												 AV12CacheRepository.gxTpr_Id ,
												 A1RepId } ,
												 new int[]{4, 4, 3, 10, 10, 10, 10, 3, 10, 3, 3}
												 });
			// The external ID filter is right-trimmed and gets a single % appended, so "abc"
			// becomes "abc%".
			AV20RoleFilter_gxTpr_Externalid = StringUtil.Concat( StringUtil.RTrim( AV20RoleFilter.gxTpr_Externalid), "%", "");
			// The name and description filters are right-trimmed and padded with % up to 254
			// characters. For example, "adm" becomes "adm" followed by 251 % characters.
			AV20RoleFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV20RoleFilter.gxTpr_Name), 254, "%");
			AV20RoleFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV20RoleFilter.gxTpr_Description), 254, "%");
			/* Using cursor P00CW2 */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV20RoleFilter.gxTpr_Id, AV20RoleFilter.gxTpr_Guid, AV20RoleFilter_gxTpr_Externalid, AV24RoleExtId, AV20RoleFilter_gxTpr_Name, AV20RoleFilter_gxTpr_Description, AV20RoleFilter.gxTpr_Securitypolicyid, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// A status of 101 from the provider ends the loop. Each pass reads the current row
			// from element 0 of the buffers registered in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2RoleId = P00CW2_A2RoleId[0];
				A1RepId = P00CW2_A1RepId[0];
				A4RoleSecPolId = P00CW2_A4RoleSecPolId[0];
				// The n-prefixed flags record whether the matching column was null for this row.
				n4RoleSecPolId = P00CW2_n4RoleSecPolId[0];
				A740RoleDsc = P00CW2_A740RoleDsc[0];
				n740RoleDsc = P00CW2_n740RoleDsc[0];
				A15RoleName = P00CW2_A15RoleName[0];
				n15RoleName = P00CW2_n15RoleName[0];
				A3RoleExtId = P00CW2_A3RoleExtId[0];
				n3RoleExtId = P00CW2_n3RoleExtId[0];
				A13RoleGUID = P00CW2_A13RoleGUID[0];
				A979RoleCreDate = P00CW2_A979RoleCreDate[0];
				n979RoleCreDate = P00CW2_n979RoleCreDate[0];
				A980RoleCreUser = P00CW2_A980RoleCreUser[0];
				n980RoleCreUser = P00CW2_n980RoleCreUser[0];
				A981RoleUpdDate = P00CW2_A981RoleUpdDate[0];
				n981RoleUpdDate = P00CW2_n981RoleUpdDate[0];
				A982RoleUpdUser = P00CW2_A982RoleUpdUser[0];
				n982RoleUpdUser = P00CW2_n982RoleUpdUser[0];
				// A new role object is built for every row, so entries added to AV21Roles are
				// never shared between rows.
				AV19Role = new SdtRoleSDT(context);
				AV19Role.gxTpr_Id = A2RoleId;
				AV19Role.gxTpr_Guid = A13RoleGUID;
				AV19Role.gxTpr_Externalid = A3RoleExtId;
				AV19Role.gxTpr_Securitypolicyid = A4RoleSecPolId;
				AV19Role.gxTpr_Name = A15RoleName;
				AV19Role.gxTpr_Description = A740RoleDsc;
				AV19Role.gxTpr_Datecreated = A979RoleCreDate;
				AV19Role.gxTpr_Usercreated = A980RoleCreUser;
				AV19Role.gxTpr_Dateupdated = A981RoleUpdDate;
				AV19Role.gxTpr_Userupdated = A982RoleUpdUser;
				// A role is kept by default. It is dropped only when a description or property
				// filter is set and no matching row is found for it.
				AV25addRole = true;
				if ( AV20RoleFilter.gxTpr_Loaddescriptions )
				{
					// Acts as a flag: it stays 0 unless cursor 1 returns at least one description
					// row for this role.
					AV34GXLvl86 = 0;
					pr_default.dynParam(1, new Object[]{ new Object[]{
														 AV20RoleFilter.gxTpr_Descriptions.gxTpr_Language ,
														 AV20RoleFilter.gxTpr_Descriptions.gxTpr_Name ,
														 AV20RoleFilter.gxTpr_Descriptions.gxTpr_Text ,
														 A688RoleLngId ,
														 A689RoleNameLng ,
														 A742RoleDscLng ,
														 A1RepId ,
														 A2RoleId } ,
														 new int[]{10, 10, 3, 4}
														 });
					/* Using cursor P00CW3 */
					pr_default.execute(1, new Object[] {A1RepId, A2RoleId, AV20RoleFilter.gxTpr_Descriptions.gxTpr_Language, AV20RoleFilter.gxTpr_Descriptions.gxTpr_Name, AV20RoleFilter.gxTpr_Descriptions.gxTpr_Text});
					// Reads every description row for this role and appends one description object
					// per row to the role.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A742RoleDscLng = P00CW3_A742RoleDscLng[0];
						n742RoleDscLng = P00CW3_n742RoleDscLng[0];
						A689RoleNameLng = P00CW3_A689RoleNameLng[0];
						n689RoleNameLng = P00CW3_n689RoleNameLng[0];
						A688RoleLngId = P00CW3_A688RoleLngId[0];
						AV34GXLvl86 = 1;
						AV13Description = new SdtDescriptionSDT(context);
						AV13Description.gxTpr_Language = A688RoleLngId;
						AV13Description.gxTpr_Name = A689RoleNameLng;
						AV13Description.gxTpr_Text = A742RoleDscLng;
						AV19Role.gxTpr_Descriptions.Add(AV13Description, 0);
						pr_default.readNext(1);
					}
					// Cursor 1 is closed per role so that it can be reopened for the next row of
					// cursor 0.
					pr_default.close(1);
					// No description rows plus any non-blank description filter field drops the
					// role. For example, a language filter of "es" with no rows skips the role.
					// With all filter fields blank and no rows, the role is kept with no
					// descriptions.
					if ( AV34GXLvl86 == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter.gxTpr_Descriptions.gxTpr_Language)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter.gxTpr_Descriptions.gxTpr_Name)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter.gxTpr_Descriptions.gxTpr_Text)) )
						{
							AV25addRole = false;
						}
					}
				}
				if ( AV20RoleFilter.gxTpr_Loadproperties )
				{
					// Flag for cursor 2, set to 1 once any property row is read for this role.
					AV35GXLvl104 = 0;
					pr_default.dynParam(2, new Object[]{ new Object[]{
														 AV20RoleFilter.gxTpr_Properties.gxTpr_Id ,
														 AV20RoleFilter.gxTpr_Properties.gxTpr_Token ,
														 AV20RoleFilter.gxTpr_Properties.gxTpr_Value ,
														 A695RolePropId ,
														 A696RolePropToken ,
														 A697RolePropValue ,
														 A1RepId ,
														 A2RoleId } ,
														 new int[]{10, 3, 4}
														 });
					/* Using cursor P00CW4 */
					pr_default.execute(2, new Object[] {A1RepId, A2RoleId, AV20RoleFilter.gxTpr_Properties.gxTpr_Id, AV20RoleFilter.gxTpr_Properties.gxTpr_Token, AV20RoleFilter.gxTpr_Properties.gxTpr_Value});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A697RolePropValue = P00CW4_A697RolePropValue[0];
						n697RolePropValue = P00CW4_n697RolePropValue[0];
						A696RolePropToken = P00CW4_A696RolePropToken[0];
						A695RolePropId = P00CW4_A695RolePropId[0];
						AV35GXLvl104 = 1;
						AV17Property = new SdtPropertySDT(context);
						AV17Property.gxTpr_Id = A695RolePropId;
						// Token and value are trimmed before they are stored in the property
						// object.
						AV17Property.gxTpr_Token = StringUtil.Trim( A696RolePropToken);
						AV17Property.gxTpr_Value = StringUtil.Trim( A697RolePropValue);
						AV19Role.gxTpr_Properties.Add(AV17Property, 0);
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// Applies the same rule as for descriptions: no property rows plus any
					// non-blank property filter field drops the role.
					if ( AV35GXLvl104 == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter.gxTpr_Properties.gxTpr_Id)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter.gxTpr_Properties.gxTpr_Token)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleFilter.gxTpr_Properties.gxTpr_Value)) )
						{
							AV25addRole = false;
						}
					}
				}
				if ( AV25addRole )
				{
					AV21Roles.Add(AV19Role, 0);
				}
				// Advances the main cursor only after both nested cursors have been closed for
				// this row.
				pr_default.readNext(0);
			}
			// Closing cursor 0 lets S111 open it again on the retry pass.
			pr_default.close(0);
		}

		/// <summary>
		/// Closes every cursor. The connections are closed only when this instance owns its
		/// context, meaning IsMain is true. ExitApp is then called on every path.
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
		/// Allocates every result collection and one-element row buffer, then binds pr_default to
		/// the cursor definitions. This must run before ExecutePrivate, because S111 reads through
		/// these buffers.
		/// </summary>
		public override void initialize( )
		{
			AV21Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV30GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV28UserSDT = new SdtUserSDT(context);
			AV29RoleSDTCollection = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			GXt_objcol_SdtRoleSDT1 = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "") ;
			AV31RoleSDT = new SdtRoleSDT(context);
			// Starts empty, so when Unassigned is false the query receives an empty ID collection.
			AV22RolesAssined = new GxSimpleCollection<long>();
			GXt_objcol_int2 = new GxSimpleCollection<long>();
			A13RoleGUID = "";
			A3RoleExtId = "";
			A15RoleName = "";
			A740RoleDsc = "";
			P00CW2_A2RoleId = new long[1] ;
			P00CW2_A1RepId = new int[1] ;
			P00CW2_A4RoleSecPolId = new int[1] ;
			P00CW2_n4RoleSecPolId = new bool[] {false} ;
			P00CW2_A740RoleDsc = new string[] {""} ;
			P00CW2_n740RoleDsc = new bool[] {false} ;
			P00CW2_A15RoleName = new string[] {""} ;
			P00CW2_n15RoleName = new bool[] {false} ;
			P00CW2_A3RoleExtId = new string[] {""} ;
			P00CW2_n3RoleExtId = new bool[] {false} ;
			P00CW2_A13RoleGUID = new string[] {""} ;
			P00CW2_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00CW2_n979RoleCreDate = new bool[] {false} ;
			P00CW2_A980RoleCreUser = new string[] {""} ;
			P00CW2_n980RoleCreUser = new bool[] {false} ;
			P00CW2_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00CW2_n981RoleUpdDate = new bool[] {false} ;
			P00CW2_A982RoleUpdUser = new string[] {""} ;
			P00CW2_n982RoleUpdUser = new bool[] {false} ;
			A979RoleCreDate = DateTime.MinValue;
			A980RoleCreUser = "";
			A981RoleUpdDate = DateTime.MinValue;
			A982RoleUpdUser = "";
			AV19Role = new SdtRoleSDT(context);
			A688RoleLngId = "";
			A689RoleNameLng = "";
			A742RoleDscLng = "";
			P00CW3_A1RepId = new int[1] ;
			P00CW3_A2RoleId = new long[1] ;
			P00CW3_A742RoleDscLng = new string[] {""} ;
			P00CW3_n742RoleDscLng = new bool[] {false} ;
			P00CW3_A689RoleNameLng = new string[] {""} ;
			P00CW3_n689RoleNameLng = new bool[] {false} ;
			P00CW3_A688RoleLngId = new string[] {""} ;
			AV13Description = new SdtDescriptionSDT(context);
			A695RolePropId = "";
			A696RolePropToken = "";
			A697RolePropValue = "";
			P00CW4_A1RepId = new int[1] ;
			P00CW4_A2RoleId = new long[1] ;
			P00CW4_A697RolePropValue = new string[] {""} ;
			P00CW4_n697RolePropValue = new bool[] {false} ;
			P00CW4_A696RolePropToken = new string[] {""} ;
			P00CW4_A695RolePropId = new string[] {""} ;
			AV17Property = new SdtPropertySDT(context);
			// The three buffer groups are ordered as cursors 0, 1 and 2, matching the indexes that
			// S111 passes to execute, readNext and close.
			pr_default = new DataStoreProvider(context, new gamgetallroles__default(),
				new Object[][] {
					new Object[] {
					P00CW2_A2RoleId, P00CW2_A1RepId, P00CW2_A4RoleSecPolId, P00CW2_n4RoleSecPolId, P00CW2_A740RoleDsc, P00CW2_n740RoleDsc, P00CW2_A15RoleName, P00CW2_n15RoleName, P00CW2_A3RoleExtId, P00CW2_n3RoleExtId,
					P00CW2_A13RoleGUID, P00CW2_A979RoleCreDate, P00CW2_n979RoleCreDate, P00CW2_A980RoleCreUser, P00CW2_n980RoleCreUser, P00CW2_A981RoleUpdDate, P00CW2_n981RoleUpdDate, P00CW2_A982RoleUpdUser, P00CW2_n982RoleUpdUser
					}
					, new Object[] {
					P00CW3_A1RepId, P00CW3_A2RoleId, P00CW3_A742RoleDscLng, P00CW3_n742RoleDscLng, P00CW3_A689RoleNameLng, P00CW3_n689RoleNameLng, P00CW3_A688RoleLngId
					}
					, new Object[] {
					P00CW4_A1RepId, P00CW4_A2RoleId, P00CW4_A697RolePropValue, P00CW4_n697RolePropValue, P00CW4_A696RolePropToken, P00CW4_A695RolePropId
					}
				}
			);
		}

		/// <summary>
		/// Row-found flags for the description cursor and the property cursor. Each is reset to 0
		/// for every role.
		/// </summary>
		private short AV34GXLvl86 ;
		private short AV35GXLvl104 ;
		private int AV18RepId ;
		private int AV32GXV1 ;
		private int AV16index ;
		private int AV26count ;
		/// <summary>
		/// Inclusive row bounds for the current page of the main cursor, counted from 1 and
		/// recomputed on every S111 pass.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV20RoleFilter_gxTpr_Securitypolicyid ;
		private int AV12CacheRepository_gxTpr_Id ;
		private int A4RoleSecPolId ;
		private int A1RepId ;
		private long AV8RoleId ;
		private long AV20RoleFilter_gxTpr_Id ;
		private long A2RoleId ;
		private string AV27UserGUID ;
		private string AV20RoleFilter_gxTpr_Guid ;
		private string AV20RoleFilter_gxTpr_Name ;
		private string AV20RoleFilter_gxTpr_Description ;
		private string A13RoleGUID ;
		private string A15RoleName ;
		private string A740RoleDsc ;
		private string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Language ;
		private string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Name ;
		private string AV20RoleFilter_gxTpr_Descriptions_gxTpr_Text ;
		private string A688RoleLngId ;
		private string A689RoleNameLng ;
		private string A742RoleDscLng ;
		private string AV20RoleFilter_gxTpr_Properties_gxTpr_Id ;
		private string AV20RoleFilter_gxTpr_Properties_gxTpr_Token ;
		private string A695RolePropId ;
		private string A696RolePropToken ;
		private DateTime A979RoleCreDate ;
		private DateTime A981RoleUpdDate ;
		private bool AV23Unassigned ;
		/// <summary>
		/// Checked after each S111 call. A true value sends ExecutePrivate to cleanup and an early
		/// return.
		/// </summary>
		private bool returnInSub ;
		private bool n4RoleSecPolId ;
		private bool n740RoleDsc ;
		private bool n15RoleName ;
		private bool n3RoleExtId ;
		private bool n979RoleCreDate ;
		private bool n980RoleCreUser ;
		private bool n981RoleUpdDate ;
		private bool n982RoleUpdUser ;
		/// <summary>
		/// Decides whether the current row's role is appended to AV21Roles.
		/// </summary>
		private bool AV25addRole ;
		private bool n742RoleDscLng ;
		private bool n689RoleNameLng ;
		private bool n697RolePropValue ;
		private string AV24RoleExtId ;
		private string AV20RoleFilter_gxTpr_Externalid ;
		private string A3RoleExtId ;
		private string A980RoleCreUser ;
		private string A982RoleUpdUser ;
		private string AV20RoleFilter_gxTpr_Properties_gxTpr_Value ;
		private string A697RolePropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtRoleFilterSDT AV20RoleFilter ;
		private GXBaseCollection<SdtRoleSDT> AV21Roles ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtGAMGetUserDataValid_SDT AV30GAMGetUserDataValid_SDT ;
		private GXBaseCollection<SdtRoleSDT> AV29RoleSDTCollection ;
		/// <summary>
		/// Provider that runs the three cursors and fills the P00CW buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00CW2_A2RoleId ;
		private int[] P00CW2_A1RepId ;
		private int[] P00CW2_A4RoleSecPolId ;
		private bool[] P00CW2_n4RoleSecPolId ;
		private string[] P00CW2_A740RoleDsc ;
		private bool[] P00CW2_n740RoleDsc ;
		private string[] P00CW2_A15RoleName ;
		private bool[] P00CW2_n15RoleName ;
		private string[] P00CW2_A3RoleExtId ;
		private bool[] P00CW2_n3RoleExtId ;
		private string[] P00CW2_A13RoleGUID ;
		private DateTime[] P00CW2_A979RoleCreDate ;
		private bool[] P00CW2_n979RoleCreDate ;
		private string[] P00CW2_A980RoleCreUser ;
		private bool[] P00CW2_n980RoleCreUser ;
		private DateTime[] P00CW2_A981RoleUpdDate ;
		private bool[] P00CW2_n981RoleUpdDate ;
		private string[] P00CW2_A982RoleUpdUser ;
		private bool[] P00CW2_n982RoleUpdUser ;
		private SdtRoleSDT AV19Role ;
		private SdtRoleSDT AV31RoleSDT ;
		private int[] P00CW3_A1RepId ;
		private long[] P00CW3_A2RoleId ;
		private string[] P00CW3_A742RoleDscLng ;
		private bool[] P00CW3_n742RoleDscLng ;
		private string[] P00CW3_A689RoleNameLng ;
		private bool[] P00CW3_n689RoleNameLng ;
		private string[] P00CW3_A688RoleLngId ;
		private SdtDescriptionSDT AV13Description ;
		private int[] P00CW4_A1RepId ;
		private long[] P00CW4_A2RoleId ;
		private string[] P00CW4_A697RolePropValue ;
		private bool[] P00CW4_n697RolePropValue ;
		private string[] P00CW4_A696RolePropToken ;
		private string[] P00CW4_A695RolePropId ;
		private SdtPropertySDT AV17Property ;
		/// <summary>
		/// IDs gathered in the Unassigned branch and passed to the main query's dynamic parameters.
		/// </summary>
		private GxSimpleCollection<long> AV22RolesAssined ;
		private GXBaseCollection<SdtRoleSDT> aP6_Roles ;
		private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
		private SdtUserSDT AV28UserSDT ;
		private GXBaseCollection<SdtRoleSDT> GXt_objcol_SdtRoleSDT1 ;
		private GxSimpleCollection<long> GXt_objcol_int2 ;
	}

}
