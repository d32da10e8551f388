/*
 * Returns the active users tied to one restriction code and, when given, one restriction value, as
 * a collection of id/name items plus an error code. A caller picks execute, executeUdp or
 * executeSubmit. Each fills the input fields, calls initialize to build the data provider, and
 * then calls executePrivate. executePrivate runs one query through pwflistrstusers__default,
 * copies each row into the collection and ends by calling cleanup. The query text is rebuilt per
 * call, so a blank value widens the match to every value under the code.
 */
using System;
using System.Threading;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwflistrstusers : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, and IsMain true
      /// lets cleanup close the connections this instance opened.
      /// </summary>
      public pwflistrstusers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pwflistrstusers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Read from configuration on first use and cached in a static field shared by every
      /// instance; falls back to Default when the key is absent.
      /// </summary>
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      /// <summary>
      /// Yields the schema plus a dot, e.g. schema WF gives WF., or nothing when no schema is
      /// configured, so table names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; return String.Empty; } }
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: initialize must run before executePrivate because it creates pr_default
      /// and the row buffers the query writes into.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTRestrictions_WFSDTRestriction aP1_restriction ,
                           out IGxCollection aP2_users ,
                           out short aP3_WFError )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV16restriction = aP1_restriction;
         this.AV19users = new GxObjectCollection( context, "WFSDTUsers.WFSDTUser", "kbaux", "SdtWFSDTUsers_WFSDTUser", "GXflow.Programs") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_users=this.AV19users;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Same run as execute, but the error code comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTRestrictions_WFSDTRestriction aP1_restriction ,
                               out IGxCollection aP2_users )
      {
         this.AV9WFUsrSH = aP0_WFUsrSH;
         this.AV16restriction = aP1_restriction;
         this.AV19users = new GxObjectCollection( context, "WFSDTUsers.WFSDTUser", "kbaux", "SdtWFSDTUsers_WFSDTUser", "GXflow.Programs") ;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_users=this.AV19users;
         aP3_WFError=this.AV10WFError;
         return AV10WFError ;
      }

      /// <summary>
      /// Prepares a separate instance with its own context, hands its executePrivate to a
      /// thread-pool thread and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTRestrictions_WFSDTRestriction aP1_restriction ,
                                 out IGxCollection aP2_users ,
                                 out short aP3_WFError )
      {
         pwflistrstusers objpwflistrstusers;
         objpwflistrstusers = new pwflistrstusers();
         objpwflistrstusers.AV9WFUsrSH = aP0_WFUsrSH;
         objpwflistrstusers.AV16restriction = aP1_restriction;
         objpwflistrstusers.AV19users = new GxObjectCollection( context, "WFSDTUsers.WFSDTUser", "kbaux", "SdtWFSDTUsers_WFSDTUser", "GXflow.Programs") ;
         objpwflistrstusers.AV10WFError = 0 ;
         objpwflistrstusers.context.SetSubmitInitialConfig(context);
         objpwflistrstusers.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwflistrstusers);
         aP2_users=this.AV19users;
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception to the event log under a fixed source name, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistrstusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Restriction code and value are copied out of the input item so they can serve both as
         // dynamic constraints and as bound parameters.
         AV20WFRstCod = AV16restriction.gxTpr_Code;
         AV21WFRstValue = AV16restriction.gxTpr_Value;
         // Supplies the values that the helper's conditional_P006R2 uses to shape the SQL, with
         // the type array in the same order as the value list. Only the first value changes the
         // text: when it is blank after trimming trailing spaces, the value filter is left out.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV21WFRstValue ,
                                              A443WFRstValue ,
                                              A480WFUsrDel ,
                                              AV20WFRstCod ,
                                              A442WFRstCod } ,
                                              new int[] { 7, 7, 2, 7, 7 }
                                              });
         /* Using cursor P006R2 */
         pr_default.execute(0, new Object[] {AV20WFRstCod, AV21WFRstValue});
         // Reads rows until the cursor status is 101, which ends the loop; an unknown code gives
         // an empty collection and error 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Buffer fields are copied in the order getResults fills them; WFUsrDel is read, but
            // the query has already excluded rows where it is non-zero.
            A442WFRstCod = P006R2_A442WFRstCod[0];
            A480WFUsrDel = P006R2_A480WFUsrDel[0];
            A443WFRstValue = P006R2_A443WFRstValue[0];
            A80WFUsrCod = P006R2_A80WFUsrCod[0];
            A240WFUsrName = P006R2_A240WFUsrName[0];
            A480WFUsrDel = P006R2_A480WFUsrDel[0];
            A240WFUsrName = P006R2_A240WFUsrName[0];
            // AV18user is one instance reused for every row, so each row is added as
            // AV18user.Clone() rather than as the instance itself.
            AV18user.gxTpr_Id = A80WFUsrCod;
            AV18user.gxTpr_Name = A240WFUsrName;
            AV19users.Add(AV18user.Clone(), 0);
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup; cleanup also calls exitApplication, so it must stay
         // the last step of executePrivate.
         pr_default.close(0);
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
      /// Resets every working field and rebuilds pr_default. The five buffers in the provider array
      /// must stay in the order getResults writes buf[0] to buf[4], or values land in the wrong
      /// fields.
      /// </summary>
      public override void initialize( )
      {
         AV20WFRstCod = "";
         AV21WFRstValue = "";
         scmdbuf = "";
         A443WFRstValue = "";
         A442WFRstCod = "";
         P006R2_A442WFRstCod = new string[] {""} ;
         P006R2_A480WFUsrDel = new short[1] ;
         P006R2_A443WFRstValue = new string[] {""} ;
         P006R2_A80WFUsrCod = new string[] {""} ;
         P006R2_A240WFUsrName = new string[] {""} ;
         A80WFUsrCod = "";
         A240WFUsrName = "";
         AV18user = new SdtWFSDTUsers_WFSDTUser(context);
         pr_default = new DataStoreProvider(context, new pwflistrstusers__default(),
            new Object[][] {
                new Object[] {
               P006R2_A442WFRstCod, P006R2_A480WFUsrDel, P006R2_A443WFRstValue, P006R2_A80WFUsrCod, P006R2_A240WFUsrName
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10WFError ;
      private short A480WFUsrDel ;
      private string AV9WFUsrSH ;
      private string AV20WFRstCod ;
      private string AV21WFRstValue ;
      private string scmdbuf ;
      private string A443WFRstValue ;
      private string A442WFRstCod ;
      private string A80WFUsrCod ;
      private string A240WFUsrName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P006R2_A442WFRstCod ;
      private short[] P006R2_A480WFUsrDel ;
      private string[] P006R2_A443WFRstValue ;
      private string[] P006R2_A80WFUsrCod ;
      private string[] P006R2_A240WFUsrName ;
      private IGxCollection aP2_users ;
      private short aP3_WFError ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTUsers_WFSDTUser ))]
      private IGxCollection AV19users ;
      private SdtWFSDTRestrictions_WFSDTRestriction AV16restriction ;
      private SdtWFSDTUsers_WFSDTUser AV18user ;
   }

}
