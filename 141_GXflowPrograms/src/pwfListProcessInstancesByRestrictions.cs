/*
 * Collects the ids of workflow process instances that match a list of restriction code and value
 * pairs. The search can be limited to active instances and to subjects that start with a given
 * text. executePrivate walks the restrictions in order. For each one it runs one of three prepared
 * cursors, chosen by activeOnly and by whether the subject is blank, and caps the rows with a
 * numeric setting. The rows of each pass replace the collected list, and that list and a
 * first-pass flag go to the cursor's dynamic parameters. A pass with no rows empties the list and
 * ends the run. initialize must run before executePrivate, because it creates the row buffers and
 * the provider the cursors fill.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwflistprocessinstancesbyrestrictions : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it owns a new context and binds the GAM data store and the configured
      /// GXflow data store on it.
      /// </summary>
      public pwflistprocessinstancesbyrestrictions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: it reuses the caller's context and looks up the same two data stores on it.
      /// IsMain false leaves the caller's connections open at cleanup.
      /// </summary>
      public pwflistprocessinstancesbyrestrictions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// restrictions may be null or empty. In that case no query runs and the newly created empty
      /// collection is returned.
      /// </summary>
      public void execute( GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> aP0_restrictions ,
                           bool aP1_activeOnly ,
                           string aP2_subject ,
                           out GxSimpleCollection<long> aP3_processInstances )
      {
         this.AV14restrictions = aP0_restrictions;
         this.AV18activeOnly = aP1_activeOnly;
         this.AV22subject = aP2_subject;
         this.AV12processInstances = new GxSimpleCollection<long>() ;
         initialize();
         executePrivate();
         aP3_processInstances=this.AV12processInstances;
      }

      /// <summary>
      /// Returns the same collection that execute writes to its out parameter.
      /// </summary>
      public GxSimpleCollection<long> executeUdp( GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> aP0_restrictions ,
                                                  bool aP1_activeOnly ,
                                                  string aP2_subject )
      {
         execute(aP0_restrictions, aP1_activeOnly, aP2_subject, out aP3_processInstances);
         return AV12processInstances ;
      }

      /// <summary>
      /// Copies the inputs onto a new instance with its own empty result list. It gives that
      /// instance the submit configuration from this context, initializes it, and hands it to
      /// Submit, which runs executePrivateCatch with that instance.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> aP0_restrictions ,
                                 bool aP1_activeOnly ,
                                 string aP2_subject ,
                                 out GxSimpleCollection<long> aP3_processInstances )
      {
         pwflistprocessinstancesbyrestrictions objpwflistprocessinstancesbyrestrictions;
         objpwflistprocessinstancesbyrestrictions = new pwflistprocessinstancesbyrestrictions();
         objpwflistprocessinstancesbyrestrictions.AV14restrictions = aP0_restrictions;
         objpwflistprocessinstancesbyrestrictions.AV18activeOnly = aP1_activeOnly;
         objpwflistprocessinstancesbyrestrictions.AV22subject = aP2_subject;
         objpwflistprocessinstancesbyrestrictions.AV12processInstances = new GxSimpleCollection<long>() ;
         objpwflistprocessinstancesbyrestrictions.context.SetSubmitInitialConfig(context);
         objpwflistprocessinstancesbyrestrictions.initialize();
         Submit( executePrivateCatch,objpwflistprocessinstancesbyrestrictions);
         aP3_processInstances=this.AV12processInstances;
      }

      /// <summary>
      /// Runs executePrivate on the submitted instance. Exceptions are logged to the event log and
      /// rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwflistprocessinstancesbyrestrictions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A null or empty restriction list skips every query and goes straight to cleanup.
         if ( ( AV14restrictions != null ) && ( AV14restrictions.Count > 0 ) )
         {
            // True only while the first restriction is processed. It goes into each cursor's
            // dynamic parameters and is set false at the end of every pass.
            AV20firstRst = true;
            AV25GXV1 = 1;
            while ( AV25GXV1 <= AV14restrictions.Count )
            {
               AV13restriction = ((SdtWFSDTRestrictions_WFSDTRestriction)AV14restrictions.Item(AV25GXV1));
               AV15WFRstCod = AV13restriction.gxTpr_Code;
               AV16WFRstValue = AV13restriction.gxTpr_Value;
               // Reset for each restriction, so the first row of this pass clears the ids left by
               // the previous pass.
               AV19firstItem = true;
               GXt_int1 = AV21maxCount;
               // Setting 1141 is read again on every pass, and its value becomes the paging limit
               // passed to the cursor.
               new pwfgetsettingnumeric(context ).execute(  1141, out  GXt_int1) ;
               AV21maxCount = GXt_int1;
               if ( AV18activeOnly )
               {
                  AV26GXLvl17 = 0;
                  GXPagingTo2 = (int)(AV21maxCount);
                  // dynParam receives the current result list, the subject, the first-pass flag
                  // and the restriction code and value, plus type codes, before cursor 0 runs.
                  // This active-only cursor is the only one that also reads the instance status
                  // column.
                  pr_default.dynParam(0, new Object[]{ new Object[]{
                                                       A242WFInsPrcId ,
                                                       AV12processInstances ,
                                                       AV22subject ,
                                                       AV20firstRst ,
                                                       A278WFInsPrcSubject ,
                                                       A261WFInsPrcOSta ,
                                                       AV15WFRstCod ,
                                                       AV16WFRstValue ,
                                                       A442WFRstCod ,
                                                       A443WFRstValue } ,
                                                       new int[]{
                                                       4, 10, 2
                                                       }
                  });
                  // Builds a prefix pattern: the subject is right-trimmed and given a trailing
                  // percent sign, so Order with trailing blanks becomes Order%, and a blank
                  // subject becomes just %.
                  lV22subject = StringUtil.Concat( StringUtil.RTrim( AV22subject), "%", "");
                  /* Using cursor P004E2 */
                  pr_default.execute(0, new Object[]{AV15WFRstCod, AV16WFRstValue, lV22subject, GXPagingTo2, GXPagingTo2});
                  // Status 101 ends the loop. Each readNext refills index 0 of the P004E2 buffers,
                  // which are copied into the A fields here.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A242WFInsPrcId = P004E2_A242WFInsPrcId[0];
                     A443WFRstValue = P004E2_A443WFRstValue[0];
                     A442WFRstCod = P004E2_A442WFRstCod[0];
                     A278WFInsPrcSubject = P004E2_A278WFInsPrcSubject[0];
                     A261WFInsPrcOSta = P004E2_A261WFInsPrcOSta[0];
                     A278WFInsPrcSubject = P004E2_A278WFInsPrcSubject[0];
                     A261WFInsPrcOSta = P004E2_A261WFInsPrcOSta[0];
                     AV26GXLvl17 = 1;
                     // The first matching row of this pass drops the ids gathered by earlier
                     // passes, so the list then holds only this pass's rows.
                     if ( AV19firstItem )
                     {
                        AV12processInstances.Clear();
                        AV19firstItem = false;
                     }
                     AV12processInstances.Add(A242WFInsPrcId, 0);
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  // No row for this restriction means no instance is returned. The list is emptied
                  // and the procedure exits through cleanup without checking the remaining
                  // restrictions.
                  if ( ! ( AV26GXLvl17 != 0 ) )
                  {
                     AV12processInstances.Clear();
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // Without a subject, cursor 1 runs with only the code, the value and the paging
                  // limit, and reads neither subject nor status.
                  if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV22subject))) )
                  {
                     AV27GXLvl42 = 0;
                     GXPagingTo3 = (int)(AV21maxCount);
                     pr_default.dynParam(1, new Object[]{ new Object[]{
                                                          A242WFInsPrcId ,
                                                          AV12processInstances ,
                                                          AV20firstRst ,
                                                          AV15WFRstCod ,
                                                          AV16WFRstValue ,
                                                          A442WFRstCod ,
                                                          A443WFRstValue } ,
                                                          new int[]{
                                                          4, 10
                                                          }
                     });
                     /* Using cursor P004E3 */
                     pr_default.execute(1, new Object[]{AV15WFRstCod, AV16WFRstValue, GXPagingTo3, GXPagingTo3});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A242WFInsPrcId = P004E3_A242WFInsPrcId[0];
                        A443WFRstValue = P004E3_A443WFRstValue[0];
                        A442WFRstCod = P004E3_A442WFRstCod[0];
                        AV27GXLvl42 = 1;
                        if ( AV19firstItem )
                        {
                           AV12processInstances.Clear();
                           AV19firstItem = false;
                        }
                        AV12processInstances.Add(A242WFInsPrcId, 0);
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     if ( ! ( AV27GXLvl42 != 0 ) )
                     {
                        AV12processInstances.Clear();
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     // With a subject, cursor 2 filters by the prefix pattern but reads no status
                     // column.
                     AV28GXLvl62 = 0;
                     GXPagingTo4 = (int)(AV21maxCount);
                     pr_default.dynParam(2, new Object[]{ new Object[]{
                                                          A242WFInsPrcId ,
                                                          AV12processInstances ,
                                                          AV20firstRst ,
                                                          A278WFInsPrcSubject ,
                                                          AV22subject ,
                                                          AV15WFRstCod ,
                                                          AV16WFRstValue ,
                                                          A442WFRstCod ,
                                                          A443WFRstValue } ,
                                                          new int[]{
                                                          4, 10
                                                          }
                     });
                     lV22subject = StringUtil.Concat( StringUtil.RTrim( AV22subject), "%", "");
                     /* Using cursor P004E4 */
                     pr_default.execute(2, new Object[]{AV15WFRstCod, AV16WFRstValue, lV22subject, GXPagingTo4, GXPagingTo4});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A242WFInsPrcId = P004E4_A242WFInsPrcId[0];
                        A443WFRstValue = P004E4_A443WFRstValue[0];
                        A442WFRstCod = P004E4_A442WFRstCod[0];
                        A278WFInsPrcSubject = P004E4_A278WFInsPrcSubject[0];
                        A278WFInsPrcSubject = P004E4_A278WFInsPrcSubject[0];
                        AV28GXLvl62 = 1;
                        if ( AV19firstItem )
                        {
                           AV12processInstances.Clear();
                           AV19firstItem = false;
                        }
                        AV12processInstances.Add(A242WFInsPrcId, 0);
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     if ( ! ( AV28GXLvl62 != 0 ) )
                     {
                        AV12processInstances.Clear();
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               // Later restrictions run with the first-pass flag turned off, and the index moves
               // to the next item of the one-based collection.
               AV20firstRst = false;
               AV25GXV1 = (int)(AV25GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit path for all returns. Connections are closed only when this instance owns its
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the one-element arrays that each cursor writes a row into, and registers them with
      /// the DataStoreProvider. They are grouped per cursor in the order 0, 1, 2 that
      /// executePrivate uses with execute, readNext and close.
      /// </summary>
      public override void initialize( )
      {
         AV12processInstances = new GxSimpleCollection<long>();
         AV13restriction = new SdtWFSDTRestrictions_WFSDTRestriction(context);
         AV15WFRstCod = "";
         AV16WFRstValue = "";
         scmdbuf = "";
         lV22subject = "";
         A278WFInsPrcSubject = "";
         A442WFRstCod = "";
         A443WFRstValue = "";
         P004E2_A242WFInsPrcId = new long[1] ;
         P004E2_A443WFRstValue = new string[] {""} ;
         P004E2_A442WFRstCod = new string[] {""} ;
         P004E2_A278WFInsPrcSubject = new string[] {""} ;
         P004E2_A261WFInsPrcOSta = new short[1] ;
         P004E3_A242WFInsPrcId = new long[1] ;
         P004E3_A443WFRstValue = new string[] {""} ;
         P004E3_A442WFRstCod = new string[] {""} ;
         P004E4_A242WFInsPrcId = new long[1] ;
         P004E4_A278WFInsPrcSubject = new string[] {""} ;
         P004E4_A443WFRstValue = new string[] {""} ;
         P004E4_A442WFRstCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pwflistprocessinstancesbyrestrictions__default(),
            new Object[][] {
                new Object[] {
               P004E2_A242WFInsPrcId, P004E2_A443WFRstValue, P004E2_A442WFRstCod, P004E2_A278WFInsPrcSubject, P004E2_A261WFInsPrcOSta
               }
               , new Object[] {
               P004E3_A242WFInsPrcId, P004E3_A443WFRstValue, P004E3_A442WFRstCod
               }
               , new Object[] {
               P004E4_A242WFInsPrcId, P004E4_A278WFInsPrcSubject, P004E4_A443WFRstValue, P004E4_A442WFRstCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;

      /// <summary>
      /// Chooses the data store that the constructors bind as dsDefault. It is cached in a static
      /// field after the first read and defaults to Default.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Returns the schema plus a dot, for example wf becomes wf., or an empty string when
      /// GXflowDBSchema is empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Cached like the other settings, and an empty string when the GXflowDeclareRI key is
      /// absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private short AV26GXLvl17 ;
      private short A261WFInsPrcOSta ;
      private short AV27GXLvl42 ;
      private short AV28GXLvl62 ;
      private int AV25GXV1 ;
      private int GXPagingTo2 ;
      private int GXPagingTo3 ;
      private int GXPagingTo4 ;
      private long AV21maxCount ;
      private long GXt_int1 ;
      private long A242WFInsPrcId ;
      private string scmdbuf ;
      private bool AV18activeOnly ;
      private bool AV20firstRst ;
      private bool AV19firstItem ;
      private string AV22subject ;
      private string AV15WFRstCod ;
      private string AV16WFRstValue ;
      private string lV22subject ;
      private string A278WFInsPrcSubject ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      /// <summary>
      /// Result list: the cursor loops fill it, and execute and executeUdp read it back.
      /// </summary>
      private GxSimpleCollection<long> AV12processInstances ;
      private GxSimpleCollection<long> aP3_processInstances ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P004E2_A242WFInsPrcId ;
      private string[] P004E2_A443WFRstValue ;
      private string[] P004E2_A442WFRstCod ;
      private string[] P004E2_A278WFInsPrcSubject ;
      private short[] P004E2_A261WFInsPrcOSta ;
      private long[] P004E3_A242WFInsPrcId ;
      private string[] P004E3_A443WFRstValue ;
      private string[] P004E3_A442WFRstCod ;
      private long[] P004E4_A242WFInsPrcId ;
      private string[] P004E4_A278WFInsPrcSubject ;
      private string[] P004E4_A443WFRstValue ;
      private string[] P004E4_A442WFRstCod ;
      private GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> AV14restrictions ;
      private SdtWFSDTRestrictions_WFSDTRestriction AV13restriction ;
   }

}
