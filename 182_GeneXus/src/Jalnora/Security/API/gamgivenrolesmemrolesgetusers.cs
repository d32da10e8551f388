/*
 * Collects the GUIDs of users who belong to a set of roles or to any role reached by following
 * role-membership links from them. For each input role not yet visited, executePrivate marks it
 * visited, reads its parent roles from gam.RoleMemRole (cursor 0) and its member users from
 * gam.UserMemRole (cursor 1), and appends any new GUIDs. It then recurses on the unvisited parents
 * with a nested instance that shares the same context and the same visited and user collections.
 * The __default helper defines both queries, binds their parameters and copies each row into
 * single-element buffers.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class gamgivenrolesmemrolesgetusers : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns its context, looks up both the GAM and Default stores, and
      /// sets IsMain so cleanup closes its connections.
      /// </summary>
      public gamgivenrolesmemrolesgetusers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor used by the recursive call: it shares the caller's context, so cleanup
      /// does not close connections partway through the recursion.
      /// </summary>
      public gamgivenrolesmemrolesgetusers( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Roles is only read. RolesRecorridos and Users are added to in place and handed back by
      /// ref, so callers pass the same collections down the recursion to avoid revisiting roles and
      /// listing a user twice.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           GxSimpleCollection<long> aP1_Roles ,
                           ref GxSimpleCollection<long> aP2_RolesRecorridos ,
                           ref GxSimpleCollection<string> aP3_Users ,
                           ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV19CacheRepository = aP0_CacheRepository;
         this.AV17Roles = aP1_Roles;
         this.AV20RolesRecorridos = aP2_RolesRecorridos;
         this.AV18Users = aP3_Users;
         this.AV10Errors = aP4_Errors;
         initialize();
         executePrivate();
         aP2_RolesRecorridos=this.AV20RolesRecorridos;
         aP3_Users=this.AV18Users;
         aP4_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       GxSimpleCollection<long> aP1_Roles ,
                                                       ref GxSimpleCollection<long> aP2_RolesRecorridos ,
                                                       ref GxSimpleCollection<string> aP3_Users )
      {
         this.AV19CacheRepository = aP0_CacheRepository;
         this.AV17Roles = aP1_Roles;
         this.AV20RolesRecorridos = aP2_RolesRecorridos;
         this.AV18Users = aP3_Users;
         this.AV10Errors = aP4_Errors;
         initialize();
         executePrivate();
         aP2_RolesRecorridos=this.AV20RolesRecorridos;
         aP3_Users=this.AV18Users;
         aP4_Errors=this.AV10Errors;
         return AV10Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 GxSimpleCollection<long> aP1_Roles ,
                                 ref GxSimpleCollection<long> aP2_RolesRecorridos ,
                                 ref GxSimpleCollection<string> aP3_Users ,
                                 ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         gamgivenrolesmemrolesgetusers objgamgivenrolesmemrolesgetusers;
         objgamgivenrolesmemrolesgetusers = new gamgivenrolesmemrolesgetusers();
         objgamgivenrolesmemrolesgetusers.AV19CacheRepository = aP0_CacheRepository;
         objgamgivenrolesmemrolesgetusers.AV17Roles = aP1_Roles;
         objgamgivenrolesmemrolesgetusers.AV20RolesRecorridos = aP2_RolesRecorridos;
         objgamgivenrolesmemrolesgetusers.AV18Users = aP3_Users;
         objgamgivenrolesmemrolesgetusers.AV10Errors = aP4_Errors;
         objgamgivenrolesmemrolesgetusers.context.SetSubmitInitialConfig(context);
         objgamgivenrolesmemrolesgetusers.initialize();
         // The work item runs on the new instance, and this method returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgivenrolesmemrolesgetusers);
         aP2_RolesRecorridos=this.AV20RolesRecorridos;
         aP3_Users=this.AV18Users;
         aP4_Errors=this.AV10Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgivenrolesmemrolesgetusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Tracing is on whenever Enabletracing is positive; zero or a negative value keeps the
         // run silent.
         if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "+++GAMGivenRolesMemRolesGetUsers =================================== START ---" );
            context.StatusMessage( "Parms:" + AV17Roles.ToJSonString(false) + ":" + AV20RolesRecorridos.ToJSonString(false) + ":" + AV18Users.ToJSonString(false) );
         }
         // The repository id scopes both queries to one repository.
         AV8RepId = AV19CacheRepository.gxTpr_Id;
         // The loop walks Roles from index 1 through Count. An empty Roles list skips straight to
         // the end trace and cleanup.
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV17Roles.Count )
         {
            AV14RoleId = AV17Roles.GetNumeric(AV23GXV1);
            if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "Iteration -> RoleId:" + AV14RoleId );
            }
            // A fresh parent list is made for each role, so each recursive call receives only the
            // parents found for that role.
            AV16RolesPadre = new GxSimpleCollection<long>();
            // A role already in RolesRecorridos is skipped entirely; an IndexOf above zero means
            // it is present. Marking the role before querying is what stops cycles. For example,
            // if A links to B and B links back to A, the call for B finds A already visited and
            // does not recurse again.
            if ( ! (AV20RolesRecorridos.IndexOf(AV14RoleId)>0) )
            {
               AV20RolesRecorridos.Add(AV14RoleId, 0);
               /* Using cursor P00HA2 */
               pr_default.execute(0, new Object[] {AV8RepId, AV14RoleId});
               // Reads rows until getStatus reports 101. Each readNext refills the one-element
               // P00HA2 arrays through getResults.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A19RoleMemRoleChild = P00HA2_A19RoleMemRoleChild[0];
                  A1RepId = P00HA2_A1RepId[0];
                  A18RoleMemRoleParent = P00HA2_A18RoleMemRoleParent[0];
                  // Parents that are already visited are not queued. A duplicate that still gets
                  // into the list is skipped in the recursive call once its first copy has been
                  // marked visited.
                  if ( ! (AV20RolesRecorridos.IndexOf(A18RoleMemRoleParent)>0) )
                  {
                     AV16RolesPadre.Add(A18RoleMemRoleParent, 0);
                  }
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               /* Using cursor P00HA3 */
               pr_default.execute(1, new Object[] {AV8RepId, AV14RoleId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A78UserMemRoleRoleId = P00HA3_A78UserMemRoleRoleId[0];
                  A1RepId = P00HA3_A1RepId[0];
                  A286UserGUID = P00HA3_A286UserGUID[0];
                  // The GUID is compared right-trimmed and stored fully trimmed, so trailing
                  // padding from the 40-character read does not create duplicate entries.
                  if ( ! (AV18Users.IndexOf(StringUtil.RTrim(A286UserGUID))>0) )
                  {
                     if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "not UserGUID in Users:" );
                        context.StatusMessage( "UserGUID:" + A286UserGUID + context.GetMessage( " &Users: ", "")  + AV18Users.ToJSonString(false) );
                     }
                     AV18Users.Add(StringUtil.Trim( A286UserGUID), 0);
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Recursion starts only after this role's own users are collected, so a role's
               // members are added before those of its parents.
               if ( AV16RolesPadre.Count != 0 )
               {
                  if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "Call Recursion" );
                  }
                  // The nested instance shares this context and takes RolesRecorridos and Users by
                  // ref. Roles it visits and users it adds are therefore visible when this loop
                  // moves on to the next input role.
                  new gamgivenrolesmemrolesgetusers(context ).execute( AV19CacheRepository,  AV16RolesPadre, ref  AV20RolesRecorridos, ref  AV18Users, ref  AV10Errors) ;
               }
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "+++GAMGivenRolesMemRolesGetUsers =================================== END ---" );
            context.StatusMessage( "Parms:" + AV20RolesRecorridos.ToJSonString(false) + ":" + AV18Users.ToJSonString(false) );
         }
         cleanup();
      }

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
      /// Allocates the one-element result buffers and passes them to the DataStoreProvider in
      /// cursor order. getResults writes into these same arrays, which is why executePrivate reads
      /// element 0 after each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV16RolesPadre = new GxSimpleCollection<long>();
         scmdbuf = "";
         P00HA2_A19RoleMemRoleChild = new long[1] ;
         P00HA2_A1RepId = new int[1] ;
         P00HA2_A18RoleMemRoleParent = new long[1] ;
         P00HA3_A78UserMemRoleRoleId = new long[1] ;
         P00HA3_A1RepId = new int[1] ;
         P00HA3_A286UserGUID = new string[] {""} ;
         A286UserGUID = "";
         pr_default = new DataStoreProvider(context, new gamgivenrolesmemrolesgetusers__default(),
            new Object[][] {
                new Object[] {
               P00HA2_A19RoleMemRoleChild, P00HA2_A1RepId, P00HA2_A18RoleMemRoleParent
               }
               , new Object[] {
               P00HA3_A78UserMemRoleRoleId, P00HA3_A1RepId, P00HA3_A286UserGUID
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8RepId ;
      private int AV23GXV1 ;
      private int A1RepId ;
      private long AV14RoleId ;
      private long A19RoleMemRoleChild ;
      private long A18RoleMemRoleParent ;
      private long A78UserMemRoleRoleId ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private GxSimpleCollection<long> AV17Roles ;
      private GxSimpleCollection<long> AV20RolesRecorridos ;
      private GxSimpleCollection<long> AV16RolesPadre ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<long> aP2_RolesRecorridos ;
      private GxSimpleCollection<string> aP3_Users ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private IDataStoreProvider pr_default ;
      private long[] P00HA2_A19RoleMemRoleChild ;
      private int[] P00HA2_A1RepId ;
      private long[] P00HA2_A18RoleMemRoleParent ;
      private long[] P00HA3_A78UserMemRoleRoleId ;
      private int[] P00HA3_A1RepId ;
      private string[] P00HA3_A286UserGUID ;
      private GxSimpleCollection<string> AV18Users ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheRepository AV19CacheRepository ;
   }

   /// <summary>
   /// Provides the two cursor definitions, parameter binding and row decoding used by the provider
   /// built in initialize.
   /// </summary>
   public class gamgivenrolesmemrolesgetusers__default : DataStoreHelperBase, IDataStoreHelper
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
    /// The field is static and is built once, on the first getCursors call, then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00HA2;
          prmP00HA2 = new Object[] {
          new ParDef("AV8RepId",GXType.Int32,9,0) ,
          new ParDef("AV14RoleId",GXType.Int64,12,0)
          };
          Object[] prmP00HA3;
          prmP00HA3 = new Object[] {
          new ParDef("AV8RepId",GXType.Int32,9,0) ,
          new ParDef("AV14RoleId",GXType.Int64,12,0)
          };
          // Both queries filter on repository id and a role id and are read-only (FOR FETCH ONLY).
          // Their order matches cursor indexes 0 and 1 in executePrivate.
          def= new CursorDef[] {
              new CursorDef("P00HA2", "SELECT RoleMemRoleChild, RepId, RoleMemRoleParent FROM gam.RoleMemRole WHERE RepId = ? and RoleMemRoleChild = ? ORDER BY RepId, RoleMemRoleChild  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00HA2,100, 1 ,false,false )
             ,new CursorDef("P00HA3", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM gam.UserMemRole WHERE RepId = ? and UserMemRoleRoleId = ? ORDER BY RepId, UserMemRoleRoleId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00HA3,100, 0 ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns, numbered from 1, into element 0 of the buffers in the
    /// order set in initialize. The GUID is read with a length of 40.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
       }
    }

    /// <summary>
    /// Binds parms[0] as the Int32 repository id and parms[1] as the Int64 role id, matching the
    /// Object arrays passed from executePrivate.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
       }
    }

    /// <summary>
    /// Ties both cursors to the GAM data store rather than Default.
    /// </summary>
    public String getDataStoreName( )
    {
       return "GAM";
    }

 }

}
