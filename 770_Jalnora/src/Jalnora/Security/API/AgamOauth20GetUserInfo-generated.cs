/*
 * Checks whether a given security policy id exists for a given repository id in the GAM data
 * store, and returns that id if it does or 0 if it does not. Each public entry point copies its
 * arguments into fields, calls initialize to build the data-store provider over the helper class
 * below, and then calls executePrivate. executePrivate runs the helper's single cursor, reads at
 * most one row and closes the cursor. cleanup then releases the connections only when this
 * instance created its own context. The helper class holds the SQL text, binds the two parameters
 * and copies the two result columns into the buffers that initialize allocated.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{
   public class validsecuritypolicyid : GXProcedure
   {
      public validsecuritypolicyid( )
      {
         // With this constructor the instance owns a new context and sets IsMain, so cleanup
         // closes that context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public validsecuritypolicyid( IGxContext context )
      {
         // With this constructor the instance shares the caller's context and leaves IsMain false,
         // so cleanup leaves the caller's connections open.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_RepId ,
                           ref int aP1_SecurityPolicyId )
      {
         // The ref argument is both the id to check and the result. For example, RepId 3 with id 7
         // returns 7 if a row (3, 7) exists, and 0 otherwise.
         this.AV8RepId = aP0_RepId;
         this.AV9SecurityPolicyId = aP1_SecurityPolicyId;
         initialize();
         executePrivate();
         aP1_SecurityPolicyId=this.AV9SecurityPolicyId;
      }

      public int executeUdp( int aP0_RepId )
      {
         this.AV8RepId = aP0_RepId;
         this.AV9SecurityPolicyId = aP1_SecurityPolicyId;
         initialize();
         executePrivate();
         aP1_SecurityPolicyId=this.AV9SecurityPolicyId;
         return AV9SecurityPolicyId ;
      }

      public void executeSubmit( int aP0_RepId ,
                                 ref int aP1_SecurityPolicyId )
      {
         // Runs the check on a new instance that is queued to the thread pool, and does not wait
         // for it to finish.
         validsecuritypolicyid objvalidsecuritypolicyid;
         objvalidsecuritypolicyid = new validsecuritypolicyid();
         objvalidsecuritypolicyid.AV8RepId = aP0_RepId;
         objvalidsecuritypolicyid.AV9SecurityPolicyId = aP1_SecurityPolicyId;
         objvalidsecuritypolicyid.context.SetSubmitInitialConfig(context);
         objvalidsecuritypolicyid.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objvalidsecuritypolicyid) ;
         aP1_SecurityPolicyId=this.AV9SecurityPolicyId;
      }

      void executePrivateCatch( object stateInfo )
      {
         // An exception on the pool thread is written to the event log and then rethrown.
         try
         {
            ((validsecuritypolicyid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // This flag records whether any row was read, and it decides the result after the cursor
         // is closed.
         AV12GXLvl1 = 0;
         /* Using cursor P00K02 */
         pr_default.execute(0, new Object[] {AV8RepId, AV9SecurityPolicyId});
         // The break leaves the loop after the first row, so at most one row is read; the copied
         // column values are not used beyond setting the flag.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A16SecPolId = P00K02_A16SecPolId[0];
            A1RepId = P00K02_A1RepId[0];
            AV12GXLvl1 = 1;
            break;
         }
         pr_default.close(0);
         if ( AV12GXLvl1 == 0 )
         {
            // No matching row was found, so the id is reported as 0 rather than echoed back.
            AV9SecurityPolicyId = 0;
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
         scmdbuf = "";
         P00K02_A16SecPolId = new int[1] ;
         P00K02_A1RepId = new int[1] ;
         // Cursor 0 fills these two one-element arrays in this order: policy id first, repository
         // id second. getResults writes to the same positions.
         pr_default = new DataStoreProvider(context, new validsecuritypolicyid__default(),
            new Object[][] {
                new Object[] {
               P00K02_A16SecPolId, P00K02_A1RepId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12GXLvl1 ;
      private int AV8RepId ;
      private int AV9SecurityPolicyId ;
      private int A16SecPolId ;
      private int A1RepId ;
      private String scmdbuf ;
      private IDataStoreProvider pr_default ;
      private int[] P00K02_A16SecPolId ;
      private int[] P00K02_A1RepId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private int aP1_SecurityPolicyId ;
   }

   public class validsecuritypolicyid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The cursor definitions are static, so they are built once by the first getCursors call and
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00K02;
            prmP00K02 = new Object[] {
            new Object[] {"@AV8RepId",SqlDbType.Int,9,0} ,
            new Object[] {"@AV9SecurityPolicyId",SqlDbType.Int,9,0}
            } ;
            // The query matches on both keys, so a policy id that belongs to another repository is
            // not found. The NOLOCK hint makes the read take no shared locks.
            def= new CursorDef[] {
                new CursorDef("P00K02", "SELECT [SecPolId], [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @AV8RepId and [SecPolId] = @AV9SecurityPolicyId ORDER BY [RepId], [SecPolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K02, 1, 2, false, true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (SecPolId) goes to buf[0] and column 2 (RepId) goes to buf[1].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The parameter positions follow the order @AV8RepId, @AV9SecurityPolicyId and
                  // the argument array that executePrivate passes.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

      public String getDataStoreName( )
      {
         // The cursor runs against the GAM data store, not Default, even though the provider field
         // is named pr_default.
         return "GAM";
      }

   }

}
