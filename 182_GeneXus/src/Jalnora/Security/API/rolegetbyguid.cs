/*
 * Looks up a role by its GUID within the current repository and returns the role's data together
 * with any errors. executePrivate first gets the repository through gamgetrepositoryconnection and
 * stops if that reports errors. It then runs cursor P00IJ2, defined in rolegetbyguid__default,
 * against gam.Role, filtered by repository id and GUID, and keeps the RoleId of the first row
 * found. With an id in hand it asks roleapi to "Display" the role; otherwise it adds error code
 * 200. When the repository has tracing enabled, inputs and results are written as status messages.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class rolegetbyguid : GXProcedure
   {
      private int A1RepId ;
      private long A2RoleId ;
      private String AV12GUID ;
      private String scmdbuf ;
      private String A13RoleGUID ;
      private IDataStoreProvider pr_default ;
      private String[] P00IJ2_A13RoleGUID ;
      private int[] P00IJ2_A1RepId ;
      private long[] P00IJ2_A2RoleId ;
      private SdtRoleSDT aP1_Role ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV10Error ;
      private SdtRoleSDT AV13Role ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;

      public rolegetbyguid( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Data stores are looked up by name; cursor P00IJ2 itself runs on the store named by the
         // helper's getDataStoreName.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public rolegetbyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( String aP0_GUID ,
                           out SdtRoleSDT aP1_Role ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12GUID = aP0_GUID;
         // Each call starts with an empty role and a new error list, so a role id of 0 later means
         // nothing was found.
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_GUID ,
                                                       out SdtRoleSDT aP1_Role )
      {
         execute(aP0_GUID, out aP1_Role, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( String aP0_GUID ,
                                 out SdtRoleSDT aP1_Role ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         rolegetbyguid objrolegetbyguid;
         objrolegetbyguid = new rolegetbyguid();
         objrolegetbyguid.AV12GUID = aP0_GUID;
         objrolegetbyguid.AV13Role = new SdtRoleSDT(context) ;
         objrolegetbyguid.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objrolegetbyguid.context.SetSubmitInitialConfig(context);
         objrolegetbyguid.initialize();
         // The lookup runs on a pool thread for objrolegetbyguid; the role and errors copied out
         // next are this instance's fields.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrolegetbyguid);
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rolegetbyguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The out parameter replaces the error list made in execute. A non-empty list ends the
         // procedure here, and the role is returned still empty.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // A positive Enabletracing value turns on status-message tracing at start and end.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+RoleGetByGUID ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+AV12GUID) ;
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV9CacheRepository.ToJSonString(false)) ;
         }
         /* Using cursor P00IJ2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12GUID});
         // The call above binds repository id and GUID to cursor 0; the loop stops once getStatus
         // reports 101 and reads at most one row because of the break.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers were filled by getResults case 0 in column order GUID, RepId, RoleId.
            A13RoleGUID = P00IJ2_A13RoleGUID[0];
            A1RepId = P00IJ2_A1RepId[0];
            A2RoleId = P00IJ2_A2RoleId[0];
            // Only the RoleId is carried into the result; roleapi fills in the rest.
            AV13Role.gxTpr_Id = A2RoleId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
         // A role id of 0 means no row matched, because the role object starts empty and only the
         // cursor loop sets its id.
         if ( ! (0==AV13Role.gxTpr_Id) )
         {
            // roleapi fills AV13Role and, through its out parameter, replaces AV11Errors with its
            // own list.
            new roleapi(context ).execute( "Display",  AV13Role, out  AV11Errors) ;
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            // Code 200 is the error reported here for a GUID with no matching role; its text comes
            // from gxdomaingamerrormessages.
            AV10Error.gxTpr_Code = 200;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Role..:"+AV13Role.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==-RoleGetByGUID ====== END !!!") ;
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

      public override void initialize( )
      {
         // initialize creates the repository and connection objects and the one-element result
         // buffers that cursor P00IJ2 writes into.
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         P00IJ2_A13RoleGUID = new String[] {""} ;
         P00IJ2_A1RepId = new int[1] ;
         P00IJ2_A2RoleId = new long[1] ;
         A13RoleGUID = "";
         AV10Error = new SdtErrorSDT(context);
         // The buffer array passed here is the buf that getResults fills, so its order must match
         // the SELECT column order.
         pr_default = new DataStoreProvider(context, new rolegetbyguid__default(),
            new Object[][] {
                new Object[] {
               P00IJ2_A13RoleGUID, P00IJ2_A1RepId, P00IJ2_A2RoleId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
   }

   /// <summary>
   /// Supplies cursor definitions, parameter binding and result reading for the role lookup, all on
   /// the GAM data store.
   /// </summary>
   public class rolegetbyguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions are built before the cursor array, which has a single read cursor at index
         // 0.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
   }

   /// <summary>
   /// Static, so the definitions are built once on the first getCursors call and shared by every
   /// instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00IJ2;
         // Parameter descriptors: the repository id as a 9-digit Int32 and the GUID as NChar of
         // length 40.
         prmP00IJ2 = new Object[] {
         new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
         new Object[] {"AV12GUID",GXType.NChar,40,0}
         };
         // The query is read-only and returns at most one row; ORDER BY RepId, RoleGUID decides
         // which row comes first if several match.
         def= new CursorDef[] {
             new CursorDef("P00IJ2", "SELECT RoleGUID, RepId, RoleId FROM gam.Role WHERE RepId = ? and RoleGUID = ? ORDER BY RepId, RoleGUID FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00IJ2,1, 1 ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
         {
            switch ( cursor )
            {
                  // Reads GUID (40 characters), RepId and RoleId into the first slot of each
                  // buffer.
                  case 0 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 40);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     break;
            }
         }

         public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
         {
            switch ( cursor )
            {
                  case 0 :
                     // Parameters are bound by position in the same order executePrivate passes
                     // them: repository id, then GUID.
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (String)parms[1]);
                     break;
            }
         }

         public String getDataStoreName( )
         {
            // The cursors of this helper run against the GAM data store.
            return "GAM";
         }

   }

}
