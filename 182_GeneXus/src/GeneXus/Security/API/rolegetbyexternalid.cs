/*
 * Finds a role by its external id within the current repository. After resolving the repository
 * through gamgetrepositoryconnection, it returns early if that step reports errors. It then runs
 * cursor P00IL2 through pr_default to read at most one Role row matching the repository id and the
 * external id. It copies the role id into the result and asks roleapi, with "Display", to fill in
 * the rest of the role. A blank external id or no matching row produces error 200.
 * rolegetbyexternalid__default defines the cursor's SQL and parameters and copies each result row
 * into the P00IL2 buffers that initialize registers with the DataStoreProvider.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class rolegetbyexternalid : GXProcedure
   {
      public rolegetbyexternalid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Gam") ;
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public rolegetbyexternalid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Gam") ;
      }

      public void execute( string aP0_ExternalId ,
                           out SdtRoleSDT aP1_Role ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14ExternalId = aP0_ExternalId;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ExternalId ,
                                                       out SdtRoleSDT aP1_Role )
      {
         execute(aP0_ExternalId, out aP1_Role, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( string aP0_ExternalId ,
                                 out SdtRoleSDT aP1_Role ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV14ExternalId = aP0_ExternalId;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // A blank or all-space external id skips the query and goes straight to error 200 in the
         // else branch.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14ExternalId), "") != 0 )
         {
            /* Using cursor P00IL2 */
            pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV14ExternalId});
            // A status of 101 means no more rows. The break reads just the first row, which
            // matches the SQL, since it returns at most one.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // These buffers were filled by getResults for cursor 0, and only the role id is
               // used to build the result.
               A3RoleExtId = P00IL2_A3RoleExtId[0];
               n3RoleExtId = P00IL2_n3RoleExtId[0];
               A1RepId = P00IL2_A1RepId[0];
               A2RoleId = P00IL2_A2RoleId[0];
               AV13Role.gxTpr_Id = A2RoleId;
               break;
            }
            // The cursor is closed before roleapi runs, so the only data carried forward is the
            // copied role id.
            pr_default.close(0);
            // A zero id is taken to mean no row was read, because the role is created fresh in
            // execute and initialize and only the loop sets its Id.
            if ( AV13Role.gxTpr_Id != 0 )
            {
               // roleapi replaces AV11Errors through its out parameter, so the caller receives its
               // errors instead of the empty list from the connection step.
               new roleapi(context ).execute( "Display",  AV13Role, out  AV11Errors) ;
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 200;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 200;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13Role = new SdtRoleSDT(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00IL2_A3RoleExtId = new string[] {""} ;
         P00IL2_n3RoleExtId = new bool[] {false} ;
         P00IL2_A1RepId = new int[1] ;
         P00IL2_A2RoleId = new long[1] ;
         A3RoleExtId = "";
         AV10Error = new SdtErrorSDT(context);
         // The order of the buffer arrays must match buf[0] to buf[3] in getResults, or values
         // would land in the wrong fields.
         pr_default = new DataStoreProvider(context, new rolegetbyexternalid__default(),
            new Object[][] {
                new Object[] {
               P00IL2_A3RoleExtId, P00IL2_n3RoleExtId, P00IL2_A1RepId, P00IL2_A2RoleId
               }
            }
         );
      }

      private int A1RepId ;
      private long A2RoleId ;
      private bool n3RoleExtId ;
      private string AV14ExternalId ;
      private string A3RoleExtId ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00IL2_A3RoleExtId ;
      private bool[] P00IL2_n3RoleExtId ;
      private int[] P00IL2_A1RepId ;
      private long[] P00IL2_A2RoleId ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtRoleSDT AV13Role ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtErrorSDT AV10Error ;
      private SdtRoleSDT aP1_Role ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Gives the DataStoreProvider the cursor list, the SQL definition and the column mapping for
   /// the single query used above.
   /// </summary>
   public class rolegetbyexternalid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so it is built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00IL2;
          // The parameters bind in SQL order: the repository id as a 32-bit integer of up to 9
          // digits, then the external id as NVarChar of up to 100 characters.
          prmP00IL2 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV14ExternalId",GXType.NVarChar,100,60){ChkEmpty=true}
          } ;
          // rownum <= 1 limits the result to the first row, ordered by RepId and then RoleExtId.
          def= new CursorDef[] {
              new CursorDef("P00IL2", "SELECT * FROM (SELECT RoleExtId, RepId, RoleId FROM Role WHERE RepId = :AV9CacheRepository__Id and RoleExtId = :AV14ExternalId ORDER BY RepId, RoleExtId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IL2,1, GxCacheFrequency.TIME_TO_TIME,false, true )
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The column positions follow the SELECT list: 1 is RoleExtId with its null flag, 2
               // is RepId and 3 is RoleId, each written to slot 0 of its buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         // The helper names the "GAM" data store, the same one the procedure's constructors fetch
         // as dsGAM.
         return "GAM";
      }

   }

}
