/*
 * Decides whether a user may perform a document action on a workflow item and returns the answer
 * as a boolean. The item id is looked up first to get its process id and task code. Then, for each
 * role row returned for the user, a query keyed by role, process, document and action is run.
 * Unless the task code is 9999, a second query that also includes the task code is run for that
 * role. The first row returned by either query sets the result to true and ends the run at once;
 * if no role matches, the result stays false. The cursors read into single-slot buffers that
 * initialize allocates.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus.Data;
namespace GXflow.Programs
{
   public class pwfinternalauthorizedocumentaction : GXProcedure
   {
      private short AV10WFAcnId ;
      /// <summary>
      /// Action id used in the queries: 5 and 6 are both mapped to 2, and any other value is used
      /// unchanged.
      /// </summary>
      private short AV18Action ;
      private short A241WFTaskCod ;
      /// <summary>
      /// AV14WFPrcId and AV15WFTaskCod are copied from the first row of the item lookup; if that
      /// lookup returns no row they keep their prior values, which are 0 on a new instance.
      /// </summary>
      private short AV15WFTaskCod ;
      private short A423WFDocAcnId ;
      private short A428WFDocTTaskCod ;
      private int A243WFPrcId ;
      private int AV14WFPrcId ;
      private int A86WFRolCod ;
      private int A599WFDocRRolCod ;
      private int A429WFDocTRolCod ;
      private long AV13WFItemId ;
      private long AV11WFDocId ;
      private long A81WFItemId ;
      private long A422WFDocId ;
      private long A426WFDocAppId ;
      /// <summary>
      /// Result, reset to false at the start of every run and set true only when one of the role
      /// queries returns a row.
      /// </summary>
      private bool AV8authorized ;
      private string AV16WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers bound to the cursors in initialize; after execute or readNext, each
      /// fetched column is read from index 0 of its array.
      /// </summary>
      private long[] P00202_A81WFItemId ;
      private int[] P00202_A243WFPrcId ;
      private short[] P00202_A241WFTaskCod ;
      private int[] P00203_A86WFRolCod ;
      private string[] P00203_A80WFUsrCod ;
      private int[] P00204_A599WFDocRRolCod ;
      private short[] P00204_A423WFDocAcnId ;
      private long[] P00204_A422WFDocId ;
      private int[] P00204_A243WFPrcId ;
      private long[] P00204_A426WFDocAppId ;
      private int[] P00205_A429WFDocTRolCod ;
      private short[] P00205_A423WFDocAcnId ;
      private short[] P00205_A428WFDocTTaskCod ;
      private long[] P00205_A422WFDocId ;
      private int[] P00205_A243WFPrcId ;
      private long[] P00205_A426WFDocAppId ;
      private bool aP4_authorized ;
      /// <summary>
      /// Data store name read lazily from the GXflowDataStore configuration key and cached in a
      /// static field shared by all instances; it falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
        get {
          if ( _GXflowDataStore == null )
          {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
          }
         return _GXflowDataStore ;
        }
      }
      /// <summary>
      /// Same lazy, static-cached read; empty string when the key is not configured.
      /// </summary>
      private string GXflowDBSchema
      {
        get {
          if ( _GXflowDBSchema == null )
          {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
          }
         return _GXflowDBSchema ;
        }
      }
      private string GXFlowDeclareRI
      {
        get {
          if ( _GXFlowDeclareRI == null )
          {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
          }
         return _GXFlowDeclareRI ;
        }
      }
      /// <summary>
      /// Schema followed by a dot, so schema wf gives "wf."; empty when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
        get {
          if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
        }
      }
      static string _GXflowDataStore=null ;
      static string _GXflowDBSchema=null ;
      static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and IsMain true makes
      /// cleanup close those connections.
      /// </summary>
      public pwfinternalauthorizedocumentaction( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain false means cleanup leaves its
      /// connections open.
      /// </summary>
      public pwfinternalauthorizedocumentaction( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the inputs and clears the result, then runs initialize before ExecutePrivate,
      /// because the cursors fill the buffers initialize allocates; the result is copied out last.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           long aP1_WFItemId ,
                           long aP2_WFDocId ,
                           short aP3_WFAcnId ,
                           out bool aP4_authorized )
      {
         this.AV16WFUsrCod = aP0_WFUsrCod;
         this.AV13WFItemId = aP1_WFItemId;
         this.AV11WFDocId = aP2_WFDocId;
         this.AV10WFAcnId = aP3_WFAcnId;
         this.AV8authorized = false ;
         initialize();
         ExecutePrivate();
         aP4_authorized=this.AV8authorized;
      }

      /// <summary>
      /// Function-style wrapper that returns the same value execute writes to its out parameter.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod ,
                              long aP1_WFItemId ,
                              long aP2_WFDocId ,
                              short aP3_WFAcnId )
      {
         execute(aP0_WFUsrCod, aP1_WFItemId, aP2_WFDocId, aP3_WFAcnId, out aP4_authorized);
         return AV8authorized ;
      }

      /// <summary>
      /// Same inputs and result as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 long aP1_WFItemId ,
                                 long aP2_WFDocId ,
                                 short aP3_WFAcnId ,
                                 out bool aP4_authorized )
      {
         AV16WFUsrCod = aP0_WFUsrCod;
         AV13WFItemId = aP1_WFItemId;
         AV11WFDocId = aP2_WFDocId;
         AV10WFAcnId = aP3_WFAcnId;
         AV8authorized = false ;
         SubmitImpl();
         aP4_authorized=this.AV8authorized;
      }

      protected override void ExecutePrivate( )
      {
         this.AV8authorized = false;
         // Example: action 6 becomes 2 for the queries, while action 3 stays 3.
         if ( ( AV10WFAcnId == 5 ) || ( AV10WFAcnId == 6 ) )
         {
            AV18Action = 2;
         }
         else
         {
            AV18Action = AV10WFAcnId;
         }
         /* Using cursor P00202 */
         pr_default.execute(0, new Object[] {AV13WFItemId});
         // Only the first row is used; the break leaves the loop right after process id and task
         // code are copied.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P00202_A81WFItemId[0];
            A243WFPrcId = P00202_A243WFPrcId[0];
            A241WFTaskCod = P00202_A241WFTaskCod[0];
            AV14WFPrcId = A243WFPrcId;
            AV15WFTaskCod = A241WFTaskCod;
            break;
         }
         pr_default.close(0);
         /* Using cursor P00203 */
         pr_default.execute(1, new Object[] {AV16WFUsrCod});
         // One pass per role row returned for the user; each role gets both checks below before
         // readNext moves on.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A86WFRolCod = P00203_A86WFRolCod[0];
            A80WFUsrCod = P00203_A80WFUsrCod[0];
            // Supplies the current values with their type codes before cursor 2 runs, so it must
            // stay ahead of execute(2).
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV14WFPrcId ,
                                                 AV11WFDocId ,
                                                 AV18Action ,
                                                 A243WFPrcId ,
                                                 A422WFDocId ,
                                                 A423WFDocAcnId ,
                                                 A86WFRolCod ,
                                                 A599WFDocRRolCod } ,
                                                 new int[]{
                                                 3, 4, 2, 3, 4, 2, 3, 3
                                                 }
            });
            /* Using cursor P00204 */
            pr_default.execute(2, new Object[] {A86WFRolCod, AV14WFPrcId, AV11WFDocId, AV18Action});
            // Any row is enough: the result is set true, cursor 2 is closed and cleanup runs
            // before returning, so any remaining roles are not checked.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A599WFDocRRolCod = P00204_A599WFDocRRolCod[0];
               A423WFDocAcnId = P00204_A423WFDocAcnId[0];
               A422WFDocId = P00204_A422WFDocId[0];
               A243WFPrcId = P00204_A243WFPrcId[0];
               A426WFDocAppId = P00204_A426WFDocAppId[0];
               AV8authorized = true;
               pr_default.close(2);
               cleanup();
               return;
            }
            pr_default.close(2);
            // With task code 9999 the task query is skipped, and only the query above counts for
            // this role.
            if ( AV15WFTaskCod != 9999 )
            {
               // Same ordering rule as for cursor 2, with the task code added to the values.
               pr_default.dynParam(3, new Object[]{ new Object[]{
                                                    AV14WFPrcId ,
                                                    AV11WFDocId ,
                                                    AV15WFTaskCod ,
                                                    AV18Action ,
                                                    A243WFPrcId ,
                                                    A422WFDocId ,
                                                    A428WFDocTTaskCod ,
                                                    A423WFDocAcnId ,
                                                    A86WFRolCod ,
                                                    A429WFDocTRolCod } ,
                                                    new int[]{
                                                    3, 4, 2, 2, 3, 4, 2, 2, 3, 3
                                                    }
               });
               /* Using cursor P00205 */
               pr_default.execute(3, new Object[] {A86WFRolCod, AV14WFPrcId, AV11WFDocId, AV15WFTaskCod, AV18Action});
               // A row here also authorizes at once and ends the run.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A429WFDocTRolCod = P00205_A429WFDocTRolCod[0];
                  A423WFDocAcnId = P00205_A423WFDocAcnId[0];
                  A428WFDocTTaskCod = P00205_A428WFDocTTaskCod[0];
                  A422WFDocId = P00205_A422WFDocId[0];
                  A243WFPrcId = P00205_A243WFPrcId[0];
                  A426WFDocAppId = P00205_A426WFDocAppId[0];
                  AV8authorized = true;
                  pr_default.close(3);
                  cleanup();
                  return;
               }
               pr_default.close(3);
            }
            // Reached only when neither query matched for this role.
            pr_default.readNext(1);
         }
         // Every role was checked without a match, so the result stays false.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate; connections are closed only for a standalone
      /// instance, before ExitApp.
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
      /// The order of the inner arrays matches cursor indexes 0 to 3 used in ExecutePrivate, and
      /// within each array the column order matches the reads from index 0.
      /// </summary>
      public override void initialize( )
      {
         P00202_A81WFItemId = new long[1] ;
         P00202_A243WFPrcId = new int[1] ;
         P00202_A241WFTaskCod = new short[1] ;
         P00203_A86WFRolCod = new int[1] ;
         P00203_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "" ;
         P00204_A599WFDocRRolCod = new int[1] ;
         P00204_A423WFDocAcnId = new short[1] ;
         P00204_A422WFDocId = new long[1] ;
         P00204_A243WFPrcId = new int[1] ;
         P00204_A426WFDocAppId = new long[1] ;
         P00205_A429WFDocTRolCod = new int[1] ;
         P00205_A423WFDocAcnId = new short[1] ;
         P00205_A428WFDocTTaskCod = new short[1] ;
         P00205_A422WFDocId = new long[1] ;
         P00205_A243WFPrcId = new int[1] ;
         P00205_A426WFDocAppId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pwfinternalauthorizedocumentaction__default(),
            new Object[][] {
                new Object[] {
               P00202_A81WFItemId, P00202_A243WFPrcId, P00202_A241WFTaskCod
               }
               , new Object[] {
               P00203_A86WFRolCod, P00203_A80WFUsrCod
               }
               , new Object[] {
               P00204_A599WFDocRRolCod, P00204_A423WFDocAcnId, P00204_A422WFDocId, P00204_A243WFPrcId, P00204_A426WFDocAppId
               }
               , new Object[] {
               P00205_A429WFDocTRolCod, P00205_A423WFDocAcnId, P00205_A428WFDocTTaskCod, P00205_A422WFDocId, P00205_A243WFPrcId, P00205_A426WFDocAppId
               }
            }
         );
      }

   }

}
