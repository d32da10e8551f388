/*
 * Lists workflow roles for a caller identified by a session handle, filtered by name and query
 * text and optionally limited to one user's roles, and returns one page of roles with the total
 * match count and an error code. The execute entry points copy the inputs into fields, and
 * initialize allocates the one-element result buffers and binds them to a DataStoreProvider.
 * executePrivate then validates the session, reads the fetch settings and counts the matches. It
 * refuses with error 800 when the count exceeds the cap; otherwise it pages through the matching
 * roles and attaches each one's parent role. Because cursor results arrive only through the bound
 * buffers, initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class pwflistroles : GXProcedure
   {
      /// <summary>
      /// Cached configuration values, shared by every instance of the class; null means the setting
      /// has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Reads the GXflowDataStore setting on first use and falls back to "Default" when it is
      /// absent; the constructors use it to pick the data store for the workflow tables.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         // An absent setting becomes the empty string, so the null check skips the configuration
         // lookup on every later call.
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         // The configuration key is spelled "GXflowDeclareRI" while the property is
         // GXFlowDeclareRI; an absent key caches the empty string.
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a dot separator only when a schema is configured, e.g. schema "wf" gives "wf." and an
      /// empty schema gives "".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone construction creates its own context and loads the data stores; IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pwflistroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default") ;
      }

      /// <summary>
      /// Nested construction reuses the caller's context; IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pwflistroles( IGxContext context )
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
      /// Synchronous entry point: the roles collection starts empty and count and error start at
      /// zero, so an early return still yields defined outputs. Error 0 means success, 800 means
      /// too many matches, and other values come from the session check.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           SdtWFSDTFilter aP1_filter ,
                           string aP2_order ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                           out long aP4_count ,
                           out short aP5_WFError )
      {
         this.AV23WFUsrSH = aP0_WFUsrSH;
         this.AV9filter = aP1_filter;
         this.AV14order = aP2_order;
         this.AV18roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         this.AV8count = 0 ;
         this.AV21WFError = 0 ;
         initialize();
         executePrivate();
         aP3_roles=this.AV18roles;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV21WFError;
      }

      /// <summary>
      /// Returns the error code instead of passing it out; the error out argument here is the
      /// aP5_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               SdtWFSDTFilter aP1_filter ,
                               string aP2_order ,
                               out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                               out long aP4_count )
      {
         execute(aP0_WFUsrSH, aP1_filter, aP2_order, out aP3_roles, out aP4_count, out aP5_WFError );
         return AV21WFError ;
      }

      /// <summary>
      /// Runs a freshly constructed instance on the thread pool. The out values are read from this
      /// instance's fields, not the queued instance's, and are assigned without waiting for the
      /// work item.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 SdtWFSDTFilter aP1_filter ,
                                 string aP2_order ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ,
                                 out long aP4_count ,
                                 out short aP5_WFError )
      {
         pwflistroles objpwflistroles;
         objpwflistroles = new pwflistroles();
         objpwflistroles.AV23WFUsrSH = aP0_WFUsrSH;
         objpwflistroles.AV9filter = aP1_filter;
         objpwflistroles.AV14order = aP2_order;
         objpwflistroles.AV18roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux") ;
         objpwflistroles.AV8count = 0 ;
         objpwflistroles.AV21WFError = 0 ;
         objpwflistroles.context.SetSubmitInitialConfig(context);
         objpwflistroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwflistroles);
         aP3_roles=this.AV18roles;
         aP4_count=this.AV8count;
         aP5_WFError=this.AV21WFError;
      }

      /// <summary>
      /// Thread-pool callback: records the exception in the event log, then rethrows it on the
      /// worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwflistroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Resolves the session handle to a user code; any positive error ends the call with an
         // empty roles list and a zero count.
         new pwfcsh(context ).execute(  AV23WFUsrSH, out  AV22WFUsrCod, out  AV21WFError) ;
         if ( AV21WFError > 0 )
         {
            cleanup();
            if (true) return;
         }
         // fetch is the default page size when the filter gives no limit; maxFetch caps the total
         // match count allowed.
         new pwfgetfetchsettings(context ).execute(  out  AV25fetch, out  AV26maxFetch) ;
         AV20start = AV9filter.gxTpr_Start;
         // Wraps the filter text in "%" wildcards for pattern matching, e.g. name "adm" becomes
         // "%adm%".
         AV13name = "%" + AV9filter.gxTpr_Name + "%";
         AV15query = "%" + AV9filter.gxTpr_Query + "%";
         AV24UsrCod = AV9filter.gxTpr_Userid;
         // Page size is the filter's limit when positive, else the fetch setting, e.g. limit 0
         // with fetch 20 gives 20.
         AV11limit = (long)(AV9filter.gxTpr_Limit>0 ? AV9filter.gxTpr_Limit : AV25fetch);
         // A blank or empty user id selects all roles (cursors 0 to 2); otherwise cursors 3 to 5
         // restrict the roles to that user.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24UsrCod)) )
         {
            // Hands the filter values and their type codes to cursor 0 before it runs; cursor 1
            // later gets the same values plus the order and the deleted flag.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV9filter.gxTpr_Name ,
                                                 AV9filter.gxTpr_Query ,
                                                 A244WFRolDsc ,
                                                 AV13name ,
                                                 AV15query } ,
                                                 new int[]{
                                                 7, 7, 7, 7, 7
                                                 }
            });
            // Appends one more "%" after right-trimming, e.g. "%adm%" becomes "%adm%%"; the query
            // is right-padded with "%" to 200 characters.
            lV13name = StringUtil.Concat( StringUtil.RTrim( AV13name), "%", "");
            lV15query = StringUtil.PadR( StringUtil.RTrim( AV15query), 200, "%");
            /* Using cursor P00612 */
            pr_default.execute(0, new Object[] {lV13name, lV15query});
            // The count cursor returns a single value; AV8count starts at zero, so the sum equals
            // the match count.
            cV8count = P00612_AV8count[0];
            pr_default.close(0);
            AV8count = (long)(AV8count+cV8count);
            // Too many matches: no rows are read and error 800 is set, yet the count already
            // computed is still returned.
            if ( AV8count > AV26maxFetch )
            {
               AV21WFError = 800;
               cleanup();
               if (true) return;
            }
            AV10i = 0;
            // Converts the zero-based start into a one-based inclusive row window, e.g. start 40
            // and limit 20 give rows 41 to 60.
            GXPagingFrom3 = (int)((AV20start+1));
            GXPagingTo3 = (int)(AV20start+AV11limit);
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV9filter.gxTpr_Name ,
                                                 AV9filter.gxTpr_Query ,
                                                 A244WFRolDsc ,
                                                 AV13name ,
                                                 AV15query ,
                                                 AV14order ,
                                                 A1025WFRolDel } ,
                                                 new int[]{
                                                 7, 7, 7, 7, 7, 7, 2
                                                 }
            });
            lV13name = StringUtil.Concat( StringUtil.RTrim( AV13name), "%", "");
            lV15query = StringUtil.PadR( StringUtil.RTrim( AV15query), 200, "%");
            /* Using cursor P00613 */
            pr_default.execute(1, new Object[] {lV13name, lV15query, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
            // Status 101 marks the end of the cursor's rows.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A86WFRolCod = P00613_A86WFRolCod[0];
               A244WFRolDsc = P00613_A244WFRolDsc[0];
               A1025WFRolDel = P00613_A1025WFRolDel[0];
               A693WFRolUID = P00613_A693WFRolUID[0];
               AV17role = new SdtWFSDTRoles_WFSDTRole(context);
               AV17role.gxTpr_Id = A86WFRolCod;
               AV17role.gxTpr_Name = A244WFRolDsc;
               AV17role.gxTpr_Guid = A693WFRolUID;
               // Parent lookup runs only when the filter's limit is 10 or less, including 0; for
               // larger limits Parent and Parentname keep the new SDT's defaults.
               if ( ! ( AV9filter.gxTpr_Limit > 10 ) )
               {
                  AV31GXLvl57 = 0;
                  /* Using cursor P00614 */
                  pr_default.execute(2, new Object[] {A86WFRolCod});
                  // If the role has more than one parent row, the last row read sets Parent and
                  // Parentname.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A691WFChiRolCod = P00614_A691WFChiRolCod[0];
                     A692WFParRolCod = P00614_A692WFParRolCod[0];
                     A851WFParRolDsc = P00614_A851WFParRolDsc[0];
                     A851WFParRolDsc = P00614_A851WFParRolDsc[0];
                     AV31GXLvl57 = 1;
                     AV17role.gxTpr_Parent = A692WFParRolCod;
                     AV17role.gxTpr_Parentname = A851WFParRolDsc;
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // No parent row found: Parent is set to -1 with an empty name, so callers can
                  // tell a root role from one whose lookup was skipped.
                  if ( AV31GXLvl57 == 0 )
                  {
                     AV17role.gxTpr_Parent = -1;
                     AV17role.gxTpr_Parentname = "";
                  }
               }
               AV18roles.Add(AV17role, 0);
               // Advances the outer page cursor only after the nested parent cursor 2 has been
               // closed.
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else
         {
            // User-scoped branch: the count cursor takes the user code as its first parameter,
            // ahead of the name and query patterns.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV9filter.gxTpr_Name ,
                                                 AV9filter.gxTpr_Query ,
                                                 A244WFRolDsc ,
                                                 AV13name ,
                                                 AV15query } ,
                                                 new int[]{
                                                 7, 7, 7, 7, 7
                                                 }
            });
            lV13name = StringUtil.Concat( StringUtil.RTrim( AV13name), "%", "");
            lV15query = StringUtil.PadR( StringUtil.RTrim( AV15query), 200, "%");
            /* Using cursor P00615 */
            pr_default.execute(3, new Object[] {AV24UsrCod, lV13name, lV15query});
            cV8count = P00615_AV8count[0];
            pr_default.close(3);
            AV8count = (long)(AV8count+cV8count);
            // Applies the same maxFetch cap as the unscoped branch, with the same error 800.
            if ( AV8count > AV26maxFetch )
            {
               AV21WFError = 800;
               cleanup();
               if (true) return;
            }
            AV10i = 0;
            GXPagingFrom6 = (int)((AV20start+1));
            GXPagingTo6 = (int)(AV20start+AV11limit);
            pr_default.dynParam(4, new Object[]{ new Object[]{
                                                 AV9filter.gxTpr_Name ,
                                                 AV9filter.gxTpr_Query ,
                                                 A244WFRolDsc ,
                                                 AV13name ,
                                                 AV15query ,
                                                 AV14order ,
                                                 A1025WFRolDel ,
                                                 AV24UsrCod ,
                                                 A80WFUsrCod } ,
                                                 new int[]{
                                                 7, 7, 7, 7, 7, 7, 2, 7, 7
                                                 }
            });
            lV13name = StringUtil.Concat( StringUtil.RTrim( AV13name), "%", "");
            lV15query = StringUtil.PadR( StringUtil.RTrim( AV15query), 200, "%");
            /* Using cursor P00616 */
            pr_default.execute(4, new Object[] {AV24UsrCod, lV13name, lV15query, GXPagingFrom6, GXPagingTo6, GXPagingTo6, GXPagingFrom6, GXPagingFrom6});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A86WFRolCod = P00616_A86WFRolCod[0];
               A244WFRolDsc = P00616_A244WFRolDsc[0];
               A1025WFRolDel = P00616_A1025WFRolDel[0];
               A80WFUsrCod = P00616_A80WFUsrCod[0];
               A693WFRolUID = P00616_A693WFRolUID[0];
               A244WFRolDsc = P00616_A244WFRolDsc[0];
               A1025WFRolDel = P00616_A1025WFRolDel[0];
               A693WFRolUID = P00616_A693WFRolUID[0];
               AV17role = new SdtWFSDTRoles_WFSDTRole(context);
               AV17role.gxTpr_Id = A86WFRolCod;
               AV17role.gxTpr_Name = A244WFRolDsc;
               AV17role.gxTpr_Guid = A693WFRolUID;
               // In this branch the parent lookup always runs, whatever the filter's limit.
               AV34GXLvl111 = 0;
               /* Using cursor P00617 */
               pr_default.execute(5, new Object[] {A86WFRolCod});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A691WFChiRolCod = P00617_A691WFChiRolCod[0];
                  A692WFParRolCod = P00617_A692WFParRolCod[0];
                  A851WFParRolDsc = P00617_A851WFParRolDsc[0];
                  A851WFParRolDsc = P00617_A851WFParRolDsc[0];
                  AV34GXLvl111 = 1;
                  AV17role.gxTpr_Parent = A692WFParRolCod;
                  AV17role.gxTpr_Parentname = A851WFParRolDsc;
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               if ( AV34GXLvl111 == 0 )
               {
                  AV17role.gxTpr_Parent = -1;
                  AV17role.gxTpr_Parentname = "";
               }
               AV18roles.Add(AV17role, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by a standalone instance (IsMain); exitApplication runs in
      /// every case.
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
      /// Allocates the one-element buffers that the provider fills on each fetch. Their grouping in
      /// the array list follows cursor numbers 0 to 5 as used in executePrivate, so a group's
      /// position must match its cursor number.
      /// </summary>
      public override void initialize( )
      {
         AV22WFUsrCod = "";
         AV13name = "";
         AV15query = "";
         AV24UsrCod = "";
         scmdbuf = "";
         lV13name = "";
         lV15query = "";
         A244WFRolDsc = "";
         P00612_AV8count = new long[1] ;
         P00613_A86WFRolCod = new int[1] ;
         P00613_A244WFRolDsc = new string[] {""} ;
         P00613_A1025WFRolDel = new short[1] ;
         P00613_A693WFRolUID = new string[] {""} ;
         A693WFRolUID = "";
         AV17role = new SdtWFSDTRoles_WFSDTRole(context);
         P00614_A691WFChiRolCod = new int[1] ;
         P00614_A692WFParRolCod = new int[1] ;
         P00614_A851WFParRolDsc = new string[] {""} ;
         A851WFParRolDsc = "";
         P00615_AV8count = new long[1] ;
         A80WFUsrCod = "";
         P00616_A86WFRolCod = new int[1] ;
         P00616_A244WFRolDsc = new string[] {""} ;
         P00616_A1025WFRolDel = new short[1] ;
         P00616_A80WFUsrCod = new string[] {""} ;
         P00616_A693WFRolUID = new string[] {""} ;
         P00617_A691WFChiRolCod = new int[1] ;
         P00617_A692WFParRolCod = new int[1] ;
         P00617_A851WFParRolDsc = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pwflistroles__default(),
            new Object[][] {
                new Object[] {
               P00612_AV8count
               }
               , new Object[] {
               P00613_A86WFRolCod, P00613_A244WFRolDsc, P00613_A1025WFRolDel, P00613_A693WFRolUID
               }
               , new Object[] {
               P00614_A691WFChiRolCod, P00614_A692WFParRolCod, P00614_A851WFParRolDsc
               }
               , new Object[] {
               P00615_AV8count
               }
               , new Object[] {
               P00616_A86WFRolCod, P00616_A244WFRolDsc, P00616_A1025WFRolDel, P00616_A80WFUsrCod, P00616_A693WFRolUID
               }
               , new Object[] {
               P00617_A691WFChiRolCod, P00617_A692WFParRolCod, P00617_A851WFParRolDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result code: 0 on success, 800 when the match count exceeds maxFetch, otherwise the value
      /// set by the session check.
      /// </summary>
      private short AV21WFError ;
      private short A1025WFRolDel ;
      /// <summary>
      /// Set to 1 once the nested cursor yields a parent row; 0 afterwards means the role has no
      /// parent.
      /// </summary>
      private short AV31GXLvl57 ;
      private short AV34GXLvl111 ;
      /// <summary>
      /// One-based inclusive paging window for the page cursor in each branch.
      /// </summary>
      private int GXPagingFrom3 ;
      private int GXPagingTo3 ;
      private int A86WFRolCod ;
      private int A691WFChiRolCod ;
      private int A692WFParRolCod ;
      private int GXPagingFrom6 ;
      private int GXPagingTo6 ;
      private long AV25fetch ;
      private long AV26maxFetch ;
      private long AV20start ;
      private long AV11limit ;
      private long cV8count ;
      private long AV8count ;
      private long AV10i ;
      private string AV14order ;
      private string AV15query ;
      private string AV9filter_gxTpr_Query ;
      private string scmdbuf ;
      private string lV15query ;
      private string A693WFRolUID ;
      private string AV23WFUsrSH ;
      private string AV22WFUsrCod ;
      private string AV13name ;
      private string AV24UsrCod ;
      private string AV9filter_gxTpr_Name ;
      private string lV13name ;
      private string A244WFRolDsc ;
      private string A851WFParRolDsc ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers bound at initialize; each cursor read overwrites element 0, which
      /// executePrivate copies into the A-prefixed fields.
      /// </summary>
      private long[] P00612_AV8count ;
      private int[] P00613_A86WFRolCod ;
      private string[] P00613_A244WFRolDsc ;
      private short[] P00613_A1025WFRolDel ;
      private string[] P00613_A693WFRolUID ;
      private int[] P00614_A691WFChiRolCod ;
      private int[] P00614_A692WFParRolCod ;
      private string[] P00614_A851WFParRolDsc ;
      private long[] P00615_AV8count ;
      private int[] P00616_A86WFRolCod ;
      private string[] P00616_A244WFRolDsc ;
      private short[] P00616_A1025WFRolDel ;
      private string[] P00616_A80WFUsrCod ;
      private string[] P00616_A693WFRolUID ;
      private int[] P00617_A691WFChiRolCod ;
      private int[] P00617_A692WFParRolCod ;
      private string[] P00617_A851WFParRolDsc ;
      /// <summary>
      /// Of these three fields, only aP5_WFError is used, as the out argument inside executeUdp.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP3_roles ;
      private long aP4_count ;
      private short aP5_WFError ;
      /// <summary>
      /// Output collection; each role appended to it is a new SDT instance, so entries share no
      /// state.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV18roles ;
      private SdtWFSDTFilter AV9filter ;
      private SdtWFSDTRoles_WFSDTRole AV17role ;
   }

}
