/*
 * Counts the RoleMemRole rows in the current repository whose RoleMemRoleParent equals the given
 * role id. ExecutePrivate gets the repository from gamgetrepositoryconnection and returns 0 if
 * that reports errors. Otherwise it runs the single cursor P00JK2 with the repository id and role
 * id and returns its COUNT(*) value. The __default helper supplies the cursor's SQL and parameter
 * types and copies the one integer column into the buffer array that initialize registers with the
 * provider.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositorygetrolerolescount : GXProcedure
   {
      public repositorygetrolerolescount( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both data store names are looked up, and the cursor helper reports "GAM" as its store.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false );
      }

      public repositorygetrolerolescount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( long aP0_RoleId ,
                           out int aP1_Count )
      {
         this.AV12RoleId = aP0_RoleId;
         // The count starts at 0, so the out value is 0 when a connection error stops the run
         // early.
         this.AV10Count = 0 ;
         initialize();
         ExecutePrivate();
         aP1_Count=this.AV10Count;
      }

      public int executeUdp( long aP0_RoleId )
      {
         execute(aP0_RoleId, out aP1_Count);
         return AV10Count ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 out int aP1_Count )
      {
         this.AV12RoleId = aP0_RoleId;
         this.AV10Count = 0 ;
         SubmitImpl();
         aP1_Count=this.AV10Count;
      }

      protected override void ExecutePrivate( )
      {
         // Any errors here are only used to abort the run. They are not returned to the caller.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV10Count = 0;
         /* Using cursor P00JK2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12RoleId});
         // COUNT(*) always yields one row, so index 0 of the buffer that getResults fills holds
         // the total.
         cV10Count = P00JK2_AV10Count[0];
         pr_default.close(0);
         // Adds the count to the zeroed total. For example, 3 matching rows give 3.
         AV10Count = (int)(AV10Count+cV10Count);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // One-element buffer handed to the provider. getResults writes the count into it.
         P00JK2_AV10Count = new int[1] ;
         pr_default = new DataStoreProvider(context, new repositorygetrolerolescount__default(),
            new Object[][] {
                new Object[] {
               P00JK2_AV10Count
               }
            }
         );
      }

      private int AV10Count ;
      private int cV10Count ;
      private long AV12RoleId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private IDataStoreProvider pr_default ;
      private int[] P00JK2_AV10Count ;
      private int aP1_Count ;
   }

   public class repositorygetrolerolescount__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The repository id is bound as Int32 with precision 9, and the role id as Number with
            // precision 12.
            def = new CursorDef[] {
               new CursorDef("P00JK2", "SELECT COUNT(*) FROM RoleMemRole WHERE RepId = :AV9CacheRepository__Id and RoleMemRoleParent = :AV12RoleId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV12RoleId",GXType.Number,12,0) }, 1, GxCacheFrequency.TIME_TO_TIME ,true, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

}
