/*
 * Sets a named property value on a user's membership in a role, within the current repository, and
 * reports success plus errors. execute runs initialize and ExecutePrivate: after the repository
 * connection lookup, the user GUID, role id and property id are checked in that order, and the
 * first failing check adds one error and skips the write. Otherwise an UPDATE through cursor 0
 * changes the stored value, and when its status is 101 an INSERT through cursor 1 adds the row
 * instead. userrolesetproperty__default defines both statements and their parameters; optional
 * debug log entries bracket the work.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class userrolesetproperty : GXProcedure
	{
      /// <summary>
      /// Becomes 1 when the UPDATE cursor status is not 101; while it stays 0 the insert branch
      /// runs.
      /// </summary>
      private short AV18GXLvl21 ;
      private int GX_INS185 ;
      private int A1RepId ;
      private long AV14RoleId ;
      private long A78UserMemRoleRoleId ;
      private String AV15UserGUID ;
      /// <summary>
      /// Program name used in the log source, giving "$genexus.security.api.UserRoleSetProperty";
      /// assigned in initialize.
      /// </summary>
      private String AV17Pgmname ;
      private String A286UserGUID ;
      /// <summary>
      /// Key values for an inserted row, normalized the same way the UPDATE's WHERE clause compares
      /// them.
      /// </summary>
      private String A1069UserMemRolePropId ;
      private String A1070UserMemRolePropToken ;
      private String Gx_emsg ;
      private bool AV12isOK ;
      private String A1071UserMemRolePropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtPropertySDT AV13Property ;
      private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtGAMDictionary AV16GAMDictionary ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Security.API.SdtErrorSDT AV10Error ;
      private bool aP3_isOK ;
      private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP4_Errors ;
      /// <summary>
      /// Standalone constructor: owns a new context, so cleanup closes its connections.
      /// </summary>
      public userrolesetproperty( )
			{
				context = new GxContext( ) ;
				DataStoreUtil.LoadDataStores( context);
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Gam");
				IsMain = true ;
				context.SetDefaultTheme("Modern", false);
			}

			/// <summary>
			/// Nested constructor: shares the caller's context, so cleanup leaves its connections
			/// open.
			/// </summary>
			public userrolesetproperty( IGxContext context )
			{
				this.context = context;
				IsMain = false;
				dsGAM = context.GetDataStore("GAM");
				dsDefault = context.GetDataStore("Gam");
			}

			/// <summary>
			/// isOK starts false and only turns true once all three input checks pass.
			/// </summary>
			public void execute( String aP0_UserGUID ,
                           long aP1_RoleId ,
                           GeneXus.Security.API.SdtPropertySDT aP2_Property ,
                           out bool aP3_isOK ,
                           out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP4_Errors )
			{
				this.AV15UserGUID = aP0_UserGUID;
				this.AV14RoleId = aP1_RoleId;
				this.AV13Property = aP2_Property;
				this.AV12isOK = false ;
				this.AV11Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
				initialize();
				ExecutePrivate();
				aP3_isOK=this.AV12isOK;
				aP4_Errors=this.AV11Errors;
			}

			/// <summary>
			/// Same as execute, with the error collection also returned as the value.
			/// </summary>
			public GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> executeUdp( String aP0_UserGUID ,
                                                                                long aP1_RoleId ,
                                                                                GeneXus.Security.API.SdtPropertySDT aP2_Property ,
                                                                                out bool aP3_isOK )
			{
				execute(aP0_UserGUID, aP1_RoleId, aP2_Property, out aP3_isOK, out aP4_Errors);
				return AV11Errors ;
			}

			/// <summary>
			/// Hands control to SubmitImpl instead of calling initialize and ExecutePrivate;
			/// outputs are read as soon as it returns.
			/// </summary>
			public void executeSubmit( String aP0_UserGUID ,
                                     long aP1_RoleId ,
                                     GeneXus.Security.API.SdtPropertySDT aP2_Property ,
                                     out bool aP3_isOK ,
                                     out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP4_Errors )
			{
				this.AV15UserGUID = aP0_UserGUID;
				this.AV14RoleId = aP1_RoleId;
				this.AV13Property = aP2_Property;
				this.AV12isOK = false ;
				this.AV11Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
				SubmitImpl();
				aP3_isOK=this.AV12isOK;
				aP4_Errors=this.AV11Errors;
			}

		   protected override void ExecutePrivate( )
		   {
			   AV12isOK = false ;
			   new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			   // A connection error returns before any check or write, so isOK stays false and no
			   // End_Method entry is logged.
			   if ( AV11Errors.Count > 0 )
			   {
				   cleanup();
				   return  ;
			   }
			   // Logs a Start_Method entry only when repository tracing is above zero and debug
			   // logging is enabled; the three inputs are serialized to JSON as Parm1 to Parm3.
			   if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			   {
				   AV16GAMDictionary = new SdtGAMDictionary(context) ;
				   AV16GAMDictionary.set("Parm1", AV15UserGUID);
				   AV16GAMDictionary.set("Parm2", AV14RoleId);
				   AV16GAMDictionary.set("Parm3", AV13Property);
				   new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api."+StringUtil.Trim( AV17Pgmname), 5, AV16GAMDictionary.tojsonstring());
			   }
			   // Blank counts as missing: a GUID of only spaces trims to empty and adds error 7.
			   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserGUID)) )
			   {
				   // A role id of 0 adds error 176 and skips the write.
				   if ( 0 != AV14RoleId )
				   {
					   // A property id that is empty after trimming adds error 710.
					   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Property.gxTpr_Id)) )
					   {
						   // isOK is set before the write; only an insert status of 1 turns it
						   // back to false, so a successful UPDATE leaves it true.
						   AV12isOK = true ;
						   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Property.gxTpr_Token)) )
						   {
							   // An empty token is stored and matched as "*", so calls without a
							   // token for the same property id address the same row.
							   AV13Property.gxTpr_Token = "*" ;
						   }
						   AV18GXLvl21 = 0 ;
						   /* Using cursor P00UM2 */
						   pr_default.execute(0, new Object[] {AV13Property.gxTpr_Value, AV15UserGUID, AV9CacheRepository.gxTpr_Id, AV14RoleId, AV13Property.gxTpr_Id, AV13Property.gxTpr_Token});
						   // Any status other than 101 from the UPDATE is taken as an existing row
						   // being updated, and the insert is skipped.
						   if ( (pr_default.getStatus(0) != 101) )
						   {
							   AV18GXLvl21 = 1 ;
						   }
						   pr_default.close(0);
						   // Marks UserMemRoleProp as changed in the provider's smart cache after
						   // the update attempt, whether or not a row matched.
						   pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp") ;
						   if ( AV18GXLvl21 == 0 )
						   {
							   /*
								   INSERT RECORD ON TABLE UserMemRoleProp
							   */
							   A286UserGUID = AV15UserGUID;
							   A1RepId = AV9CacheRepository.gxTpr_Id;
							   A78UserMemRoleRoleId = AV14RoleId;
							   // The id is lowercased and trimmed and the token trimmed, matching
							   // RTRIM(LTRIM(LOWER(...))) and RTRIM(LTRIM(...)) in the UPDATE, so
							   // a later call with id " Color " finds the row stored as "color".
							   A1069UserMemRolePropId = StringUtil.Trim( StringUtil.Lower(AV13Property.gxTpr_Id));
							   A1070UserMemRolePropToken = StringUtil.Trim( AV13Property.gxTpr_Token);
							   A1071UserMemRolePropValue = AV13Property.gxTpr_Value;
							   /* Using cursor P00UM3 */
							   pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, A1069UserMemRolePropId, A1070UserMemRolePropToken, A1071UserMemRolePropValue});
							   pr_default.close(1);
							   pr_default.SmartCacheProvider.SetUpdated("UserMemRoleProp");
							   // Insert status 1 sets Gx_err to 1, loads the GXM_noupdate message
							   // and clears isOK; the error collection is not touched in that
							   // case.
							   if ( (pr_default.getStatus(1) == 1) )
							   {
								   context.Gx_err = 1 ;
								   Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
								   AV12isOK = false ;
							   }
							   else
							   {
								   context.Gx_err = 0 ;
								   Gx_emsg = "" ;
							   }
							   /* End Insert */
						   }
					   }
					   else
					   {
						   AV10Error = new GeneXus.Security.API.SdtErrorSDT(context);
						   AV10Error.gxTpr_Code = 710;
						   AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
						   AV11Errors.Add(AV10Error, 0);
					   }
				   }
				   else
				   {
					   AV10Error = new GeneXus.Security.API.SdtErrorSDT(context);
					   AV10Error.gxTpr_Code = 176;
					   AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					   AV11Errors.Add(AV10Error, 0);
				   }
			   }
			   else
			   {
				   AV10Error = new GeneXus.Security.API.SdtErrorSDT(context);
				   AV10Error.gxTpr_Code = 7;
				   AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				   AV11Errors.Add(AV10Error, 0);
			   }
			   // Logs an End_Method entry with isOK and Errors under the same tracing conditions
			   // as the start entry.
			   if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled() )
			   {
				   AV16GAMDictionary = new SdtGAMDictionary(context) ;
				   AV16GAMDictionary.set("isOK", AV12isOK);
				   AV16GAMDictionary.set("Errors", AV11Errors);
				   new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api."+StringUtil.Trim( AV17Pgmname), 5, AV16GAMDictionary.tojsonstring());
			   }
			   cleanup();
		   }

		   /// <summary>
		   /// Closes cursors, closes connections only for an owned context, then calls ExitApp.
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
		   /// Builds the provider with two cursors and empty buffer lists, since neither statement
		   /// returns rows; also sets the program name used by the log entries.
		   /// </summary>
		   public override void initialize( )
		   {
			   AV11Errors = new GXBaseCollection<GeneXus.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			   AV9CacheRepository = new SdtCacheRepository(context);
			   AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			   AV16GAMDictionary = new SdtGAMDictionary(context);
			   AV17Pgmname = "";
			   A1071UserMemRolePropValue = "";
			   A286UserGUID = "";
			   A1069UserMemRolePropId = "";
			   A1070UserMemRolePropToken = "";
			   Gx_emsg = "";
			   AV10Error = new GeneXus.Security.API.SdtErrorSDT(context);
			   pr_default = new DataStoreProvider(context, new userrolesetproperty__default(),
				   new Object[][] {
					   new Object[] {
					   }
					   , new Object[] {
					   }
				   }
			   );
			   /* GeneXus formulas. */
			   AV17Pgmname = "UserRoleSetProperty";
			   /* GeneXus formulas. */
			   AV17Pgmname = "UserRoleSetProperty";
		   }

	}

	/// <summary>
	/// Defines the two SQL statements the procedure runs on the GAM store; cursor positions 0 and 1
	/// match pr_default.execute(0, ...) and execute(1, ...).
	/// </summary>
	public class userrolesetproperty__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Returns the update cursor at index 0 and the insert cursor at index 1, building the
      /// definitions first if needed.
      /// </summary>
      public ICursor[] getCursors( )
      {
          cursorDefinitions();
          return new Cursor[] {
           new UpdateCursor(def[0])
          ,new UpdateCursor(def[1])
          };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
          if ( def == null )
          {
           Object[] prmP00UM2;
           // Parameter order follows the argument order of pr_default.execute(0, ...): value for
           // SET first, then user GUID, repository id, role id, property id and token for the
           // WHERE clause.
           prmP00UM2 = new Object[] {
           new ParDef("@UserMemRolePropValue",GXType.NVarChar,2048,100) ,
           new ParDef("@AV15UserGUID",GXType.NChar,40,0) ,
           new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
           new ParDef("@AV14RoleId",GXType.Int64,12,0) ,
           new ParDef("@AV13Property__Id",GXType.Char,60,0) ,
           new ParDef("@AV13Property__Token",GXType.NChar,40,0)
           };
           Object[] prmP00UM3;
           // Order matches the INSERT column list and the arguments of pr_default.execute(1, ...).
           prmP00UM3 = new Object[] {
           new ParDef("@UserGUID",GXType.NChar,40,0) ,
           new ParDef("@RepId",GXType.Int32,9,0) ,
           new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0) ,
           new ParDef("@UserMemRolePropId",GXType.NChar,60,0) ,
           new ParDef("@UserMemRolePropToken",GXType.NChar,40,0) ,
           new ParDef("@UserMemRolePropValue",GXType.NVarChar,2048,100)
           };
           // The UPDATE normalizes the id and token parameters in SQL, while the INSERT stores
           // values the procedure has already trimmed and lowercased.
           def= new CursorDef[] {
               new CursorDef("P00UM2", "UPDATE gam.[UserMemRoleProp] SET [UserMemRolePropValue]=@UserMemRolePropValue  WHERE ([UserGUID] = @AV15UserGUID and [RepId] = @AV9CacheRepository__Id and [UserMemRoleRoleId] = @AV14RoleId) AND ([UserMemRolePropId] = RTRIM(LTRIM(LOWER(@AV13Property__Id)))) AND ([UserMemRolePropToken] = RTRIM(LTRIM(@AV13Property__Token)))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00UM2)
              ,new CursorDef("P00UM3", "INSERT INTO gam.[UserMemRoleProp]([UserGUID], [RepId], [UserMemRoleRoleId], [UserMemRolePropId], [UserMemRolePropToken], [UserMemRolePropValue]) VALUES(@UserGUID, @RepId, @UserMemRoleRoleId, @UserMemRolePropId, @UserMemRolePropToken, @UserMemRolePropValue)", GxErrorMask.GX_NOMASK,prmP00UM3)
          };
       }
    }

    /// <summary>
    /// No cases, since neither cursor yields rows to copy.
    /// </summary>
    public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
       switch ( cursor )
       {
       }
    }

    /// <summary>
    /// Names the data store these statements run on.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

	}
}
