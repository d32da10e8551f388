/*
 * Removes workflow history older than a given day. It walks the process instances chosen by cursor
 * 1, using the cutoff and an optional state filter. For each instance it runs a fixed series of
 * statements against the instance, its work items, its documents and their content rows, and then
 * the instance itself. A second pass does the same for events whose time is before the cutoff.
 * Results reach the code through one-element buffer arrays that initialize registers with the data
 * store provider, by cursor number. After every modifying statement the smart cache for the named
 * table is flagged, and one commit at the end covers the whole run.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfcleanhistory : GXProcedure
   {
      /// <summary>
      /// Copies of the current row's columns, taken from the cursor buffers before each dependent
      /// statement uses them as parameters.
      /// </summary>
      private short A261WFInsPrcOSta ;
      private int A329WFInsDocVer ;
      private int A330CAConVers ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private long A327WFInsDocId ;
      private long A328CAConId ;
      private long A302WFEvnId ;
      private string AV12strState ;
      private string AV11state ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A247WFInsPrcSta ;
      private string A337WFInsDocLng ;
      private string A338CAConLng ;
      private DateTime AV10datetime ;
      private DateTime A252WFInsPrcEnd ;
      private DateTime A307WFEvnTime ;
      private DateTime AV9date ;
      private bool n252WFInsPrcEnd ;
      /// <summary>
      /// Handles for the "GAM" store and for the store named by the GXflowDataStore setting; only
      /// dsDefault's smart cache is flagged below.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers, one set per cursor; the provider writes the current row into
      /// slot 0 on each execute or readNext.
      /// </summary>
      private long[] P00IA3_A242WFInsPrcId ;
      private long[] P00IA2_A242WFInsPrcId ;
      private DateTime[] P00IA2_A252WFInsPrcEnd ;
      private bool[] P00IA2_n252WFInsPrcEnd ;
      private string[] P00IA2_A247WFInsPrcSta ;
      private short[] P00IA2_A261WFInsPrcOSta ;
      private long[] P00IA11_A81WFItemId ;
      private long[] P00IA11_A242WFInsPrcId ;
      private long[] P00IA10_A242WFInsPrcId ;
      private long[] P00IA10_A81WFItemId ;
      private string[] P00IA16_A337WFInsDocLng ;
      private int[] P00IA16_A329WFInsDocVer ;
      private long[] P00IA16_A242WFInsPrcId ;
      private long[] P00IA16_A327WFInsDocId ;
      private long[] P00IA15_A242WFInsPrcId ;
      private long[] P00IA15_A327WFInsDocId ;
      private string[] P00IA15_A337WFInsDocLng ;
      private int[] P00IA15_A329WFInsDocVer ;
      private string[] P00IA18_A338CAConLng ;
      private int[] P00IA18_A330CAConVers ;
      private long[] P00IA18_A328CAConId ;
      private long[] P00IA17_A328CAConId ;
      private int[] P00IA17_A330CAConVers ;
      private string[] P00IA17_A338CAConLng ;
      private long[] P00IA24_A302WFEvnId ;
      private long[] P00IA23_A302WFEvnId ;
      private DateTime[] P00IA23_A307WFEvnTime ;
      /// <summary>
      /// Reads the "GXflowDataStore" setting once into the static field and falls back to "Default"
      /// when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// Reads the "GXflowDBSchema" setting once; an absent setting becomes the empty string, which
      /// later means no schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      /// <summary>
      /// Reads the "GXflowDeclareRI" setting once, with the empty string as the fallback when it is
      /// not configured.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Qualifies names with the schema: a schema "wf" gives "wf.", and an empty schema gives no
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }


      /// <summary>
      /// Used when the procedure runs on its own: it builds and loads its own context, so IsMain is
      /// true and cleanup closes that context's connections.
      /// </summary>
      public pwfcleanhistory( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
        dsGAM = context.GetDataStore("GAM");
        dsDefault = context.GetDataStore(GXflowDataStore);


         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves the connections for the caller to close.
      /// </summary>
      public pwfcleanhistory( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// The parameters are stored before initialize; initialize does not reset AV9date or
      /// AV12strState, so their values survive.
      /// </summary>
      public void execute( DateTime aP0_date ,
                           string aP1_strState )
      {
         this.AV9date = aP0_date;
         this.AV12strState = aP1_strState;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread, so the caller returns at once and its own
      /// fields are not touched.
      /// </summary>
      public void executeSubmit( DateTime aP0_date ,
                                 string aP1_strState )
      {
         pwfcleanhistory objpwfcleanhistory;
         objpwfcleanhistory = new pwfcleanhistory();
         objpwfcleanhistory.AV9date = aP0_date;
         objpwfcleanhistory.AV12strState = aP1_strState;
         objpwfcleanhistory.context.SetSubmitInitialConfig(context);
         objpwfcleanhistory.initialize();
         // PropagateCulture wraps the callback so the worker thread keeps the caller's culture
         // settings.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfcleanhistory);
      }

      /// <summary>
      /// Writes any failure of the background run to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfcleanhistory)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Drops the time part, so any hour of the given day becomes that day's midnight; rows are
         // compared against this midnight, not the exact input time.
         AV10datetime = DateTimeUtil.ResetTime( AV9date ) ;
         // A blank or "closed" state leaves AV11state empty; any other text is converted by
         // pwfstrtosta before being passed to cursor 1.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12strState)) || StringUtil.StrCmp(AV12strState, "closed") == 0 )
         {
            AV11state = "" ;
         }
         else
         {
            GXt_char1 = AV11state;
            new pwfstrtosta(context ).execute(  AV12strState,  "I", out  GXt_char1) ;
            AV11state = GXt_char1;
         }
         // Hands cursor 1 the current values of the filter fields, together with a type code for
         // each, so the provider can build that cursor's dynamic condition.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV12strState ,
                                              AV11state ,
                                              AV9date ,
                                              A261WFInsPrcOSta ,
                                              A247WFInsPrcSta ,
                                              A252WFInsPrcEnd ,
                                              AV10datetime },
                                              new int[]{
                                              7, 7, 8, 2, 7, 8, 10, 8
                                              }
                                              }
         );
         // Opens the instance list with the converted state and the midnight cutoff.
         pr_default.execute(1, new Object[] {AV11state, AV10datetime});
         // Status 101 is the provider's end-of-data code, so the loop stops once the cursor has no
         // more rows.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A242WFInsPrcId = P00IA3_A242WFInsPrcId[0] ;
            // Re-reads the instance by its id through cursor 0; if the row is no longer there, the
            // status is 101 and the instance is skipped.
            pr_default.execute(0, new Object[] {A242WFInsPrcId});
            if ( (pr_default.getStatus(0) != 101) )
            {
               A242WFInsPrcId = P00IA2_A242WFInsPrcId[0] ;
               A252WFInsPrcEnd = P00IA2_A252WFInsPrcEnd[0] ;
               n252WFInsPrcEnd = P00IA2_n252WFInsPrcEnd[0] ;
               A247WFInsPrcSta = P00IA2_A247WFInsPrcSta[0] ;
               A261WFInsPrcOSta = P00IA2_A261WFInsPrcOSta[0] ;
               // Statements 2 to 7 run in turn with the instance id, and each flags its table in
               // the smart cache; each cursor is closed right away because it returns no rows.
               pr_default.execute(2, new Object[] {A242WFInsPrcId});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WFPIComments") ;
               pr_default.execute(3, new Object[] {A242WFInsPrcId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFAttSValues") ;
               pr_default.execute(4, new Object[] {A242WFInsPrcId});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("WFAttBValues") ;
               pr_default.execute(5, new Object[] {A242WFInsPrcId});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("WFInsTask") ;
               pr_default.execute(6, new Object[] {A242WFInsPrcId});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("WFPrcIns") ;
               pr_default.execute(7, new Object[] {A242WFInsPrcId});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("WFPIRstUsers") ;
               // Cursor 9 takes the instance id twice and lists its work items, which are handled
               // before the instance's own row at statement 20.
               pr_default.execute(9, new Object[] {A242WFInsPrcId, A242WFInsPrcId});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A81WFItemId = P00IA11_A81WFItemId[0] ;
                  // Each work item is re-read through cursor 8; statements 10 to 12 run only when
                  // that re-read finds the row.
                  pr_default.execute(8, new Object[] {A81WFItemId});
                  if ( (pr_default.getStatus(8) != 101) )
                  {
                     A81WFItemId = P00IA10_A81WFItemId[0] ;
                     pr_default.execute(10, new Object[] {A81WFItemId});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWIComments") ;
                     pr_default.execute(11, new Object[] {A81WFItemId});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("WFItemDoc") ;
                     pr_default.execute(12, new Object[] {A81WFItemId});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                  }
                  // Closing cursor 8 on every pass lets the next work item reopen it with a new
                  // parameter.
                  pr_default.close(8);
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               pr_default.close(8);
               pr_default.close(8);
               // Cursor 14 lists the instance's documents by instance id; each document is keyed
               // by id, language and version.
               pr_default.execute(14, new Object[] {A242WFInsPrcId, A242WFInsPrcId});
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A337WFInsDocLng = P00IA16_A337WFInsDocLng[0] ;
                  A329WFInsDocVer = P00IA16_A329WFInsDocVer[0] ;
                  A327WFInsDocId = P00IA16_A327WFInsDocId[0] ;
                  // Re-reads the document with its full four-part key, so a row that has
                  // disappeared since the listing is skipped.
                  pr_default.execute(13, new Object[] {A242WFInsPrcId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
                  if ( (pr_default.getStatus(13) != 101) )
                  {
                     A327WFInsDocId = P00IA15_A327WFInsDocId[0] ;
                     A337WFInsDocLng = P00IA15_A337WFInsDocLng[0] ;
                     A329WFInsDocVer = P00IA15_A329WFInsDocVer[0] ;
                     // Lists the content rows tied to this document id; each is keyed by id,
                     // language and version.
                     pr_default.execute(16, new Object[] {A327WFInsDocId, A327WFInsDocId});
                     while ( (pr_default.getStatus(16) != 101) )
                     {
                        A338CAConLng = P00IA18_A338CAConLng[0] ;
                        A330CAConVers = P00IA18_A330CAConVers[0] ;
                        A328CAConId = P00IA18_A328CAConId[0] ;
                        // Statements 17 and 18 run only after cursor 15 confirms the content row
                        // by its full key, and statement 17 runs first.
                        pr_default.execute(15, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                        if ( (pr_default.getStatus(15) != 101) )
                        {
                           A328CAConId = P00IA17_A328CAConId[0] ;
                           A330CAConVers = P00IA17_A330CAConVers[0] ;
                           A338CAConLng = P00IA17_A338CAConLng[0] ;
                           pr_default.execute(17, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                           pr_default.close(17);
                           dsDefault.SmartCacheProvider.SetUpdated("CAConBlob") ;
                           pr_default.execute(18, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                           pr_default.close(18);
                           dsDefault.SmartCacheProvider.SetUpdated("CACon") ;
                        }
                        pr_default.close(15);
                        pr_default.readNext(16);
                     }
                     pr_default.close(16);
                     pr_default.close(15);
                     pr_default.close(15);
                     // The document's own statement runs after all its content rows have been
                     // handled.
                     pr_default.execute(19, new Object[] {A242WFInsPrcId, A327WFInsDocId, A337WFInsDocLng, A329WFInsDocVer});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("WFDocInst") ;
                  }
                  pr_default.close(13);
                  pr_default.readNext(14);
               }
               pr_default.close(14);
               pr_default.close(13);
               pr_default.close(13);
               // Statement 20, on the instance's own row, runs only after the statements for its
               // comments, values, tasks, work items and documents.
               pr_default.execute(20, new Object[] {A242WFInsPrcId});
               pr_default.close(20);
               dsDefault.SmartCacheProvider.SetUpdated("WFInstPrc") ;
            }
            // Closing cursor 0 for each instance lets the next id reopen it before cursor 1
            // advances.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         // The event pass uses only the cutoff; the state filter plays no part in it.
         pr_default.execute(22, new Object[] {AV10datetime});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A302WFEvnId = P00IA24_A302WFEvnId[0] ;
            pr_default.execute(21, new Object[] {A302WFEvnId});
            if ( (pr_default.getStatus(21) != 101) )
            {
               A302WFEvnId = P00IA23_A302WFEvnId[0] ;
               A307WFEvnTime = P00IA23_A307WFEvnTime[0] ;
               // Checks the event time again in code, so only events strictly before midnight are
               // handled; an event at exactly midnight is kept.
               if ( A307WFEvnTime < AV10datetime )
               {
                  // Statements 23 to 26 run on the event's dependent tables before statement 27
                  // runs on the event row itself.
                  pr_default.execute(23, new Object[] {A302WFEvnId});
                  pr_default.close(23);
                  dsDefault.SmartCacheProvider.SetUpdated("WFEvnData") ;
                  pr_default.execute(24, new Object[] {A302WFEvnId});
                  pr_default.close(24);
                  dsDefault.SmartCacheProvider.SetUpdated("WFEvnState") ;
                  pr_default.execute(25, new Object[] {A302WFEvnId});
                  pr_default.close(25);
                  dsDefault.SmartCacheProvider.SetUpdated("WFEvnPtys") ;
                  pr_default.execute(26, new Object[] {A302WFEvnId});
                  pr_default.close(26);
                  dsDefault.SmartCacheProvider.SetUpdated("WFEvnAss") ;
                  pr_default.execute(27, new Object[] {A302WFEvnId});
                  pr_default.close(27);
                  dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
               }
            }
            pr_default.close(21);
            pr_default.readNext(22);
         }
         pr_default.close(22);
         pr_default.close(21);
         pr_default.close(21);
         // The one commit for the whole run; nothing done by this procedure is committed until
         // both passes have finished.
         context.CommitDataStores( "PWFCleanHistory");
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that owns its context, that is, one built by
      /// the parameterless constructor.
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
      /// Clears the working fields and builds the provider; it must run before executePrivate,
      /// which uses pr_default and the buffers.
      /// </summary>
      public override void initialize( )
      {
         AV10datetime = (DateTime)(DateTime.MinValue) ;
         AV11state = "" ;
         GXt_char1 = "" ;
         scmdbuf = "" ;
         A247WFInsPrcSta = "" ;
         A252WFInsPrcEnd = (DateTime)(DateTime.MinValue) ;
         P00IA3_A242WFInsPrcId = new long[1] ;
         P00IA2_A242WFInsPrcId = new long[1] ;
         P00IA2_A252WFInsPrcEnd = new DateTime[] {DateTime.MinValue} ;
         P00IA2_n252WFInsPrcEnd = new bool[] {false} ;
         P00IA2_A247WFInsPrcSta = new string[] {""} ;
         P00IA2_A261WFInsPrcOSta = new short[1] ;
         P00IA11_A81WFItemId = new long[1] ;
         P00IA11_A242WFInsPrcId = new long[1] ;
         P00IA10_A242WFInsPrcId = new long[1] ;
         P00IA10_A81WFItemId = new long[1] ;
         P00IA16_A337WFInsDocLng = new string[] {""} ;
         P00IA16_A329WFInsDocVer = new int[1] ;
         P00IA16_A242WFInsPrcId = new long[1] ;
         P00IA16_A327WFInsDocId = new long[1] ;
         A337WFInsDocLng = "" ;
         P00IA15_A242WFInsPrcId = new long[1] ;
         P00IA15_A327WFInsDocId = new long[1] ;
         P00IA15_A337WFInsDocLng = new string[] {""} ;
         P00IA15_A329WFInsDocVer = new int[1] ;
         P00IA18_A338CAConLng = new string[] {""} ;
         P00IA18_A330CAConVers = new int[1] ;
         P00IA18_A328CAConId = new long[1] ;
         A338CAConLng = "" ;
         P00IA17_A328CAConId = new long[1] ;
         P00IA17_A330CAConVers = new int[1] ;
         P00IA17_A338CAConLng = new string[] {""} ;
         P00IA24_A302WFEvnId = new long[1] ;
         P00IA23_A302WFEvnId = new long[1] ;
         P00IA23_A307WFEvnTime = new DateTime[] {DateTime.MinValue} ;
         A307WFEvnTime = (DateTime)(DateTime.MinValue) ;
         // Position in this array is the cursor number: 0 is P00IA2, 1 is P00IA3, 8 is P00IA10, 9
         // is P00IA11, 13 to 16 are P00IA15 to P00IA18, 21 is P00IA23, and 22 is P00IA24; empty
         // entries belong to statements that return no rows.
         pr_default = new DataStoreProvider(context, new pwfcleanhistory__default(),
            new Object[][] {
                new Object[] {
               P00IA2_A242WFInsPrcId, P00IA2_A252WFInsPrcEnd, P00IA2_n252WFInsPrcEnd, P00IA2_A247WFInsPrcSta, P00IA2_A261WFInsPrcOSta
               }
               , new Object[] {
               P00IA3_A242WFInsPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00IA10_A242WFInsPrcId, P00IA10_A81WFItemId
               }
               , new Object[] {
               P00IA11_A81WFItemId, P00IA11_A242WFInsPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00IA15_A242WFInsPrcId, P00IA15_A327WFInsDocId, P00IA15_A337WFInsDocLng, P00IA15_A329WFInsDocVer
               }
               , new Object[] {
               P00IA16_A337WFInsDocLng, P00IA16_A329WFInsDocVer, P00IA16_A242WFInsPrcId, P00IA16_A327WFInsDocId
               }
               , new Object[] {
               P00IA17_A328CAConId, P00IA17_A330CAConVers, P00IA17_A338CAConLng
               }
               , new Object[] {
               P00IA18_A338CAConLng, P00IA18_A330CAConVers, P00IA18_A328CAConId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00IA23_A302WFEvnId, P00IA23_A307WFEvnTime
               }
               , new Object[] {
               P00IA24_A302WFEvnId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Resets the context error code before any statement runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shared by all instances in the process, so each configuration value is looked up at most
      /// once after it is first found to be null.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
