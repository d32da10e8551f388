using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.Security.API {
   /// <summary>
   /// Inputs, output collections and cursor buffers are fields; execute and executeUdp create fresh
   /// output collections before initialize and executePrivate run.
   /// </summary>
   public class gamrolegivenidgetusers : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes connections.
      /// </summary>
      public gamrolegivenidgetusers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public gamrolegivenidgetusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are assigned only after executePrivate returns, so they hold the complete user
      /// list and any errors.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           long aP1_RoleId ,
                           out GxSimpleCollection<string> aP2_Users ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV16RoleId = aP1_RoleId;
         this.AV23Users = new GxSimpleCollection<string>() ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Users=this.AV23Users;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error collection, with the users passed back through the
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       long aP1_RoleId ,
                                                       out GxSimpleCollection<string> aP2_Users )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV16RoleId = aP1_RoleId;
         this.AV23Users = new GxSimpleCollection<string>() ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Users=this.AV23Users;
         aP3_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 long aP1_RoleId ,
                                 out GxSimpleCollection<string> aP2_Users ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamrolegivenidgetusers objgamrolegivenidgetusers;
         objgamrolegivenidgetusers = new gamrolegivenidgetusers();
         objgamrolegivenidgetusers.AV9CacheRepository = aP0_CacheRepository;
         objgamrolegivenidgetusers.AV16RoleId = aP1_RoleId;
         objgamrolegivenidgetusers.AV23Users = new GxSimpleCollection<string>() ;
         objgamrolegivenidgetusers.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamrolegivenidgetusers.context.SetSubmitInitialConfig(context);
         objgamrolegivenidgetusers.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamrolegivenidgetusers);
         aP2_Users=this.AV23Users;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Thread-pool callback: logs the exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamrolegivenidgetusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMRoleGivenIdGetUsers ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV9CacheRepository.ToJSonString(false) );
            // The role id is traced as a 12-character number with no decimals.
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV16RoleId), 12, 0) );
         }
         // For a role id of 0 no query runs, and the users and errors stay as the empty
         // collections created by the caller's entry point.
         if ( ! ( 0 == AV16RoleId ) )
         {
            // Rebuilt on each run so parent roles from an earlier call are not carried over.
            AV18Roles = new GxSimpleCollection<long>();
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( context.GetMessage( "GAMTrace-Role collection - Start", "") );
            }
            /* Using cursor P00H92 */
            pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV16RoleId});
            // Cursor 0 reads RoleMemRole rows in the repository whose child is this role; each
            // row's parent role is queued for the recursive step.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A19RoleMemRoleChild = P00H92_A19RoleMemRoleChild[0];
               A1RepId = P00H92_A1RepId[0];
               A18RoleMemRoleParent = P00H92_A18RoleMemRoleParent[0];
               AV18Roles.Add(A18RoleMemRoleParent, 0);
               if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( context.GetMessage( "GAMTrace-Role collection - Add:", "")+StringUtil.Str( (decimal)(A18RoleMemRoleParent), 12, 0) );
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( context.GetMessage( "GAMTrace-Role collection - End", "") );
            }
            /* Using cursor P00H93 */
            pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV16RoleId});
            // Cursor 1 reads the users directly assigned to this role in the same repository.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A78UserMemRoleRoleId = P00H93_A78UserMemRoleRoleId[0];
               A1RepId = P00H93_A1RepId[0];
               A286UserGUID = P00H93_A286UserGUID[0];
               // The GUID is read as a 40-character string, so it is trimmed before being added.
               // Duplicates are not filtered here.
               AV23Users.Add(StringUtil.Trim( A286UserGUID), 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Seeded with the starting role and passed by reference, so the helper can see which
            // roles are already visited.
            AV19RolesRecorridos = new GxSimpleCollection<long>();
            AV19RolesRecorridos.Add(AV16RoleId, 0);
            // Skips the helper when the role has no parent roles; the result is then only the
            // direct users.
            if ( AV18Roles.Count != 0 )
            {
               new gamgivenrolesmemrolesgetusers(context ).execute(  AV9CacheRepository,  AV18Roles, ref  AV19RolesRecorridos, ref  AV23Users, ref  AV11Errors) ;
            }
         }
         // Traces the final users and errors, including any additions made by the helper.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Users.:"+AV23Users.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-==++-GAMRoleGivenIdGetUsers ====== END ---" );
         }
         this.cleanup();
      }

      /// <summary>
      /// No commit is made here, since this procedure's own cursors only read.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The arrays registered here are the same objects that getResults writes into, so each
      /// cursor's slot must list its buffers in the column order of its SELECT.
      /// </summary>
      public override void initialize( )
      {
         AV18Roles = new GxSimpleCollection<long>();
         scmdbuf = "";
         P00H92_A19RoleMemRoleChild = new long[1] ;
         P00H92_A1RepId = new int[1] ;
         P00H92_A18RoleMemRoleParent = new long[1] ;
         P00H93_A78UserMemRoleRoleId = new long[1] ;
         P00H93_A1RepId = new int[1] ;
         P00H93_A286UserGUID = new string[] {""} ;
         A286UserGUID = "";
         AV19RolesRecorridos = new GxSimpleCollection<long>();
         pr_default = new DataStoreProvider(context, new gamrolegivenidgetusers__default(),
            new Object[][] {
                new Object[] {
               P00H92_A19RoleMemRoleChild, P00H92_A1RepId, P00H92_A18RoleMemRoleParent
               }
               , new Object[] {
               P00H93_A78UserMemRoleRoleId, P00H93_A1RepId, P00H93_A286UserGUID
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private long AV16RoleId ;
      private long A19RoleMemRoleChild ;
      private long A18RoleMemRoleParent ;
      private long A78UserMemRoleRoleId ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private GxSimpleCollection<long> AV18Roles ;
      private GxSimpleCollection<long> AV19RolesRecorridos ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00H92_A19RoleMemRoleChild ;
      private int[] P00H92_A1RepId ;
      private long[] P00H92_A18RoleMemRoleParent ;
      private long[] P00H93_A78UserMemRoleRoleId ;
      private int[] P00H93_A1RepId ;
      private string[] P00H93_A286UserGUID ;
      private GxSimpleCollection<string> aP2_Users ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GxSimpleCollection<string> AV23Users ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
   }

   /// <summary>
   /// Each cursor index in getResults and setParameters refers to the same position in def.
   /// </summary>
   public class gamrolegivenidgetusers__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static and built lazily, so every instance shares one set of cursor definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00H92;
            // Parameters are declared as a 9-digit Int32 repository id and a 12-digit Int64 role
            // id, in the order of the SQL placeholders.
            prmP00H92 = new Object[] {
            new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV16RoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00H93;
            prmP00H93 = new Object[] {
            new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV16RoleId",GXType.Int64,12,0}
            } ;
            // Both queries are FOR FETCH ONLY reads filtered on repository and role, ordered by
            // the same key columns.
            def= new CursorDef[] {
                new CursorDef("P00H92", "SELECT RoleMemRoleChild, RepId, RoleMemRoleParent FROM gam.RoleMemRole WHERE RepId = ? and RoleMemRoleChild = ? ORDER BY RepId, RoleMemRoleChild  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00H92,100, 1, false, false )
               ,new CursorDef("P00H93", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM gam.UserMemRole WHERE RepId = ? and UserMemRoleRoleId = ? ORDER BY RepId, UserMemRoleRoleId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00H93,100, 0, false, false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer, in SELECT column order. For example,
      /// cursor 1 fills the role id, the repository id and then the user GUID.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Handles the RoleMemRole columns: child role, repository id and parent role.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // Handles the UserMemRole columns; the GUID is read with a length of 40.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  break;
         }
      }

      /// <summary>
      /// Binds the positional placeholders from the array given to execute. The unboxing casts
      /// require an int repository id and a long role id.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Placeholder 1 is the repository id and placeholder 2 is the role id, for both
                  // cursors.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  break;
         }
      }

      public string getDataStoreName( )
      {
         // Both cursors run against the GAM data store.
         return "GAM";
      }

   }

}
