/*
 * Copies every row of the WFProjProcess table into the GXA0121 table, one insert per row, with the
 * same five columns. wfprojprocessconversion drives the loop. Its companion class
 * wfprojprocessconversion__default supplies the SQL, fills one-element row buffers from the result
 * set and binds the insert parameters. Cursor 0 is the ordered SELECT and cursor 1 the INSERT, and
 * these indices must agree across executePrivate, getCursors, getResults and setParameters.
 * initialize must run before executePrivate, which ends by committing the data stores and calling
 * cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Web.Services;
namespace GXflow.Programs {
   public class wfprojprocessconversion : GXProcedure
   {
      /// <summary>
      /// Settings are cached in static fields shared by every instance; null means the setting has
      /// not been read yet, so later calls return the cached value without asking Config again.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // A missing GXflowDataStore setting falls back to the data store named Default.
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing schema setting becomes empty, which leaves table names unqualified in
               // the SQL.
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: a schema of wf gives the prefix wf., so the query reads wf.WFProjProcess; an
      /// empty schema gives no prefix at all.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true lets
      /// cleanup close the connections this instance opened.
      /// </summary>
      public wfprojprocessconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Used from another program: reuses the caller's context, and IsMain false keeps cleanup
      /// from closing connections the caller still owns.
      /// </summary>
      public wfprojprocessconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to come first because it creates pr_default and the row buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy on a fresh instance with its own context, seeded from this context's submit
      /// configuration; the call returns as soon as the work item is queued, not when the copy
      /// finishes.
      /// </summary>
      public void executeSubmit( )
      {
         wfprojprocessconversion objwfprojprocessconversion;
         objwfprojprocessconversion = new wfprojprocessconversion();
         objwfprojprocessconversion.context.SetSubmitInitialConfig(context);
         objwfprojprocessconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objwfprojprocessconversion);
      }

      /// <summary>
      /// An exception from the background run is written to the event log under Design and then
      /// rethrown on the thread-pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfprojprocessconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Status 101 on cursor 0 marks the end of the result set, so an empty WFProjProcess skips
      /// the loop and goes straight to close and cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFPROJPROC2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has just filled element 0 of each buffer with the current row; the values
            // are copied out before readNext overwrites them.
            A563WFPrjPrcNumLstVer = WFPROJPROC2_A563WFPrjPrcNumLstVer[0];
            A564WFPrjPrcLstVer = WFPROJPROC2_A564WFPrjPrcLstVer[0];
            A566WFPrjPrcActVer = WFPROJPROC2_A566WFPrjPrcActVer[0];
            A565WFPrjPrcName = WFPROJPROC2_A565WFPrjPrcName[0];
            A557WFPrjName = WFPROJPROC2_A557WFPrjName[0];
            // The AV values become the insert parameters, in the same order that setParameters
            // binds them.
            AV2WFPrjName = A557WFPrjName;
            AV3WFPrjPrcName = A565WFPrjPrcName;
            AV4WFPrjPrcActVer = A566WFPrjPrcActVer;
            AV5WFPrjPrcLstVer = A564WFPrjPrcLstVer;
            AV6WFPrjPrcNumLstVer = A563WFPrjPrcNumLstVer;
            /* Using cursor WFPROJPROC3 */
            pr_default.execute(1, new Object[] {AV2WFPrjName, AV3WFPrjPrcName, AV4WFPrjPrcActVer, AV5WFPrjPrcLstVer, AV6WFPrjPrcNumLstVer});
            pr_default.close(1);
            // Marks GXA0121 as changed in the smart cache so that cached reads of that table are
            // not reused.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0121") ;
            // Status 1 from the insert is recorded as an error with the GXM_noupdate message, but
            // the loop keeps going. Gx_err and Gx_emsg are overwritten for each row, so after the
            // loop only the last insert's outcome remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs whether or not any insert reported status 1.
         context.CommitDataStores("WFProjProcessConversion");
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
      /// The buffer arrays are allocated before DataStoreProvider because the provider keeps these
      /// references for cursor 0, in the order that getResults indexes buf; cursor 1 gets an empty
      /// set because an INSERT returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFPROJPROC2_A563WFPrjPrcNumLstVer = new short[1] ;
         WFPROJPROC2_A564WFPrjPrcLstVer = new int[1] ;
         WFPROJPROC2_A566WFPrjPrcActVer = new int[1] ;
         WFPROJPROC2_A565WFPrjPrcName = new string[] {""} ;
         WFPROJPROC2_A557WFPrjName = new string[] {""} ;
         A565WFPrjPrcName = "";
         A557WFPrjName = "";
         AV2WFPrjName = "";
         AV3WFPrjPrcName = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfprojprocessconversion__default(),
            new Object[][] {
                new Object[] {
               WFPROJPROC2_A563WFPrjPrcNumLstVer, WFPROJPROC2_A564WFPrjPrcLstVer, WFPROJPROC2_A566WFPrjPrcActVer, WFPROJPROC2_A565WFPrjPrcName, WFPROJPROC2_A557WFPrjName
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      /// <summary>
      /// A-prefixed fields hold the current row as read; AV-prefixed fields carry the same values
      /// into the insert.
      /// </summary>
      private short A563WFPrjPrcNumLstVer ;
      private short AV6WFPrjPrcNumLstVer ;
      private int A564WFPrjPrcLstVer ;
      private int A566WFPrjPrcActVer ;
      private int GIGXA0121 ;
      private int AV4WFPrjPrcActVer ;
      private int AV5WFPrjPrcLstVer ;
      private string A565WFPrjPrcName ;
      private string A557WFPrjName ;
      private string AV2WFPrjName ;
      private string AV3WFPrjPrcName ;
      private string Gx_emsg ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers shared with pr_default; each readNext overwrites element 0.
      /// </summary>
      private short[] WFPROJPROC2_A563WFPrjPrcNumLstVer ;
      private int[] WFPROJPROC2_A564WFPrjPrcLstVer ;
      private int[] WFPROJPROC2_A566WFPrjPrcActVer ;
      private string[] WFPROJPROC2_A565WFPrjPrcName ;
      private string[] WFPROJPROC2_A557WFPrjName ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter declarations and column mapping that DataStoreProvider uses
   /// for the two cursors of wfprojprocessconversion.
   /// </summary>
   public class wfprojprocessconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance, so the schema prefix in effect at first use stays
      /// fixed in the SQL for all later runs.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the iterating SELECT and index 1 the INSERT, matching pr_default.execute(0) and
      /// execute(1).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmWFPROJPROC2;
          prmWFPROJPROC2 = new Object[] {
          };
          Object[] prmWFPROJPROC3;
          // Entries follow the INSERT placeholder order and the positions 1 to 5 used in
          // setParameters.
          prmWFPROJPROC3 = new Object[] {
          new Object[] {"AV2WFPrjName",IfxType.Char,100,0} ,
          new Object[] {"AV3WFPrjPrcName",IfxType.Char,100,0} ,
          new Object[] {"AV4WFPrjPrcActVer",IfxType.Integer,6,0} ,
          new Object[] {"AV5WFPrjPrcLstVer",IfxType.Integer,6,0} ,
          new Object[] {"AV6WFPrjPrcNumLstVer",IfxType.SmallInt,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("WFPROJPROC2", "SELECT WFPrjPrcNumLstVer, WFPrjPrcLstVer, WFPrjPrcActVer, WFPrjPrcName, WFPrjName FROM " + GXflowDBSchemaPrefix + "WFProjProcess ORDER BY WFPrjName, WFPrjPrcName " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFPROJPROC2,100, 2,true,false )
             ,new CursorDef("WFPROJPROC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0121 (WFPrjName, WFPrjPrcName, WFPrjPrcActVer, WFPrjPrcLstVer, WFPrjPrcNumLstVer) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFPROJPROC3)
          };
       }
    }

    /// <summary>
    /// Column numbers are 1-based and follow the SELECT list; buf slots follow the buffer array
    /// passed in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 50);
                ((string[]) buf[4])[0] = rslt.getString(5, 100);
                return;
       }
    }

    /// <summary>
    /// Each cast unboxes a value passed from executePrivate, so it must match the boxed type
    /// exactly; the fifth is short because AV6WFPrjPrcNumLstVer is a short.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
       }
    }

 }

}
