/*
 * Copies table rows through the GeneXus data-store layer in two procedures. wfattributesconversion
 * reads each WFAttributes row, ordered by process id and attribute id, and inserts the same eight
 * values into GXA0069. dwfusersconversion does the same with a user code and name, inserting them
 * into GXA0038. Each procedure must run initialize before executePrivate, because initialize
 * builds the DataStoreProvider and the row buffers that cursor 0 fills.
 * wfattributesconversion__default supplies the SQL, reads results into those buffers and binds the
 * insert parameters. cleanup commits, and it closes connections only for an instance that created
 * its own context.
 */
using System;
using System.Data;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Search;
using System.Threading;
using GeneXus.Services;
namespace GXflow.Programs {
   public class wfattributesconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections this instance opened.
      /// </summary>
      public wfattributesconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2") ;
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and cleanup commits but leaves the
      /// shared connections open.
      /// </summary>
      public wfattributesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      private static string _GXflowDataStore = null;
      /// <summary>
      /// Reads the setting once and caches it in the static field; if the key is absent the data
      /// store name falls back to "Default".
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a configured schema such as "WF" into "WF.", so table names become
      /// "WF.WFAttributes"; with an empty schema, tables are unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Synchronous path: initialize must come first because it creates pr_default and the buffers
      /// that executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy on a thread-pool thread using a fresh instance that takes its submit
      /// settings from this context and is initialized here, so the worker starts with its provider
      /// ready. The caller returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         wfattributesconversion objwfattributesconversion;
         objwfattributesconversion = new wfattributesconversion();
         objwfattributesconversion.context.SetSubmitInitialConfig(context);
         objwfattributesconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objwfattributesconversion);
      }

      /// <summary>
      /// Worker body for executeSubmit: any exception is written to the event log under "Design"
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            wfattributesconversion stateInfoAsProc=(wfattributesconversion)stateInfo;
            stateInfoAsProc.executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Cursor 0 is positioned on its first row by execute(0); the loop ends when its status
      /// reaches 101, and readNext(0) advances it at the bottom of each pass.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFATTRIBUT2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has just written the current row into the one-element buffers, so each
            // value is copied out before the next readNext overwrites them.
            A606WFAttScope = WFATTRIBUT2_A606WFAttScope[0];
            A605WFAttCnstVal = WFATTRIBUT2_A605WFAttCnstVal[0];
            A604WFAttCnst = WFATTRIBUT2_A604WFAttCnst[0];
            A603WFAttDim = WFATTRIBUT2_A603WFAttDim[0];
            n603WFAttDim = WFATTRIBUT2_n603WFAttDim[0];
            A601WFAttLen = WFATTRIBUT2_A601WFAttLen[0];
            A602WFAttDType = WFATTRIBUT2_A602WFAttDType[0];
            A120WFAttId = WFATTRIBUT2_A120WFAttId[0];
            A63WFPrcId = WFATTRIBUT2_A63WFPrcId[0];
            AV2WFPrcId = A63WFPrcId;
            AV3WFAttId = A120WFAttId;
            AV4WFAttDType = A602WFAttDType;
            AV5WFAttLen = A601WFAttLen;
            // The null flag comes from wasNull on the dimension column. Example: a row with NULL
            // dimension gives AV6WFAttDim 0 and nV6WFAttDim true, so setParameters writes SQL NULL
            // rather than 0.
            if ( (WFATTRIBUT2_n603WFAttDim[0]) )
            {
               AV6WFAttDim = 0;
               nV6WFAttDim = false;
               nV6WFAttDim = true;
            }
            else
            {
               AV6WFAttDim = A603WFAttDim;
               nV6WFAttDim = false;
            }
            AV7WFAttCnst = A604WFAttCnst;
            AV8WFAttCnstVal = A605WFAttCnstVal;
            AV9WFAttScope = A606WFAttScope;
            /*
               INSERT RECORD ON TABLE GXA0069

            */
            /* Using cursor WFATTRIBUT3 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFAttId, AV4WFAttDType, AV5WFAttLen, nV6WFAttDim, AV6WFAttDim, AV7WFAttCnst, AV8WFAttCnstVal, AV9WFAttScope});
            // The insert returns no rows, so cursor 1 is closed straight after each execute.
            pr_default.close(1);
            // Marks GXA0069 as updated in the data store's smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0069") ;
            // Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message. The
            // loop keeps going, so only the last row's outcome remains in Gx_err and Gx_emsg.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            /* End For each line */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits every insert made in the loop together and ends the procedure; see cleanup.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before connections are closed, so the inserts are not lost when a
         // standalone instance shuts its connections.
         context.CommitDataStores("wfattributesconversion",pr_default);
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
      /// Each one-element array is the receive buffer for one select column. The order in the first
      /// Object[] must match the buf indexes used in getResults. Cursor 1 gets an empty buffer list
      /// because the insert produces no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFATTRIBUT2_A606WFAttScope = new short[1] ;
         WFATTRIBUT2_A605WFAttCnstVal = new String[] {""} ;
         WFATTRIBUT2_A604WFAttCnst = new short[1] ;
         WFATTRIBUT2_A603WFAttDim = new short[1] ;
         WFATTRIBUT2_n603WFAttDim = new bool[] {false} ;
         WFATTRIBUT2_A601WFAttLen = new short[1] ;
         WFATTRIBUT2_A602WFAttDType = new String[] {""} ;
         WFATTRIBUT2_A120WFAttId = new String[] {""} ;
         WFATTRIBUT2_A63WFPrcId = new int[1] ;
         A605WFAttCnstVal = "";
         A602WFAttDType = "";
         A120WFAttId = "";
         AV3WFAttId = "";
         AV4WFAttDType = "";
         AV8WFAttCnstVal = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfattributesconversion__default(),
            new Object[][] {
                new Object[] {
               WFATTRIBUT2_A606WFAttScope, WFATTRIBUT2_A605WFAttCnstVal, WFATTRIBUT2_A604WFAttCnst, WFATTRIBUT2_A603WFAttDim, WFATTRIBUT2_n603WFAttDim, WFATTRIBUT2_A601WFAttLen, WFATTRIBUT2_A602WFAttDType, WFATTRIBUT2_A120WFAttId, WFATTRIBUT2_A63WFPrcId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the current source row, AV-prefixed fields hold the values passed
      /// to the insert, and n-prefixed flags record nulls.
      /// </summary>
      private short A606WFAttScope ;
      private short A604WFAttCnst ;
      private short A603WFAttDim ;
      private short A601WFAttLen ;
      private short AV6WFAttDim ;
      private short AV7WFAttCnst ;
      private short AV9WFAttScope ;
      private int A63WFPrcId ;
      private int GIGXA0069 ;
      private int AV2WFPrcId ;
      private int AV5WFAttLen ;
      private string scmdbuf ;
      private string A605WFAttCnstVal ;
      private string A602WFAttDType ;
      private string A120WFAttId ;
      private string AV3WFAttId ;
      private string AV4WFAttDType ;
      private string AV8WFAttCnstVal ;
      private string Gx_emsg ;
      private bool n603WFAttDim ;
      private bool nV6WFAttDim ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers shared with the DataStoreProvider; getResults writes element 0 of each on
      /// every fetch.
      /// </summary>
      private short[] WFATTRIBUT2_A606WFAttScope ;
      private string[] WFATTRIBUT2_A605WFAttCnstVal ;
      private short[] WFATTRIBUT2_A604WFAttCnst ;
      private short[] WFATTRIBUT2_A603WFAttDim ;
      private bool[] WFATTRIBUT2_n603WFAttDim ;
      private short[] WFATTRIBUT2_A601WFAttLen ;
      private string[] WFATTRIBUT2_A602WFAttDType ;
      private string[] WFATTRIBUT2_A120WFAttId ;
      private int[] WFATTRIBUT2_A63WFPrcId ;
   }

   public partial class wfattributesconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions shared by every instance; cursorDefinitions builds them only while this
      /// field is null.
      /// </summary>
      private static CursorDef[] def;

      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 (WFATTRIBUT2) is the ordered select and takes no parameters. Cursor 1
      /// (WFATTRIBUT3) is the insert, whose eight ParDefs follow the column order of its VALUES
      /// list. The schema prefix is read when def is first built, so later configuration changes do
      /// not alter the SQL.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFATTRIBUT2;
            prmWFATTRIBUT2 = new Object[] {
            };
            Object[] prmWFATTRIBUT3;
            prmWFATTRIBUT3 = new Object[] {
            new ParDef("AV2WFPrcId",GXType.Int32,6,0) ,
            new ParDef("AV3WFAttId",GXType.NVarChar,50,0) ,
            new ParDef("AV4WFAttDType",GXType.NVarChar,1,0) ,
            new ParDef("AV5WFAttLen",GXType.Int32,6,0) ,
            new ParDef("AV6WFAttDim",GXType.Int16,1,0) ,
            new ParDef("AV7WFAttCnst",GXType.Int16,1,0) ,
            new ParDef("AV8WFAttCnstVal",GXType.NVarChar,254,0) ,
            new ParDef("AV9WFAttScope",GXType.Int16,1,0)
            };
            def= new CursorDef[] {
                new CursorDef("WFATTRIBUT2", "SELECT WFAttScope, WFAttCnstVal, WFAttCnst, WFAttDim, WFAttLen, WFAttDType, WFAttId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFAttributes ORDER BY WFPrcId, WFAttId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFATTRIBUT2,100,GxCacheFrequency.HARDLY_EVER,true,false )
               ,new CursorDef("WFATTRIBUT3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0069(WFPrcId, WFAttId, WFAttDType, WFAttLen, WFAttDim, WFAttCnst, WFAttCnstVal, WFAttScope) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFATTRIBUT3)
            };
         }
      }

      /// <summary>
      /// Columns are read by position in the select list, so reordering the SELECT means changing
      /// these indexes. The string widths 254, 1 and 50 match the insert's NVarChar sizes.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getString(7, 50);
                  ((int[]) buf[8])[0] = rslt.getInt(8);
                  return;
      }
   }

	/// <summary>
	/// parms comes from the nine-element array built in executePrivate: parms[4] is the dimension
	/// null flag and parms[5] its value, so SQL slots 5 to 8 take parms[5] to parms[8]. Example: a
	/// flag of false with dimension 3 binds 3 to slot 5, while true binds NULL as SmallInt.
	/// </summary>
	public void setParameters( int cursor ,
	                           IFieldSetter stmt ,
	                          Object[] parms )
	{
		switch ( cursor )
		{
			case 1 :
			   stmt.SetParameter(1, (int)parms[0]);
			   stmt.SetParameter(2, (string)parms[1]);
			   stmt.SetParameter(3, (string)parms[2]);
			   stmt.SetParameter(4, (int)parms[3]);
			   if ( (bool)parms[4] )
			   {
				   stmt.setNull( 5 , System.Data.SqlDbType.SmallInt );
			   }
			   else
			   {
				   stmt.SetParameter(5, (short)parms[5]);
			   }
			   stmt.SetParameter(6, (short)parms[6]);
			   stmt.SetParameter(7, (string)parms[7]);
			   stmt.SetParameter(8, (short)parms[8]);
			   return;
		}
	}

}

/// <summary>
/// Same read-then-insert pattern as wfattributesconversion, copying a user code and name from
/// cursor 0 into GXA0038 through cursor 1.
/// </summary>
public class dwfusersconversion : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context, so IsMain is true and cleanup closes its
   /// connections.
   /// </summary>
   public dwfusersconversion( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GeneXusXEv2") ;
   }

   /// <summary>
   /// Shares the caller's context, so cleanup commits but leaves the connections open.
   /// </summary>
   public dwfusersconversion( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   private static string _GXflowDataStore = null;
   /// <summary>
   /// Cached on first read; falls back to "Default" when the key is missing.
   /// </summary>
   private static string GXflowDataStore
   {
      get {
         if (_GXflowDataStore==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
         return _GXflowDataStore;
      }
   }

   private static string _GXflowDBSchema = null;
   private static string GXflowDBSchema
   {
      get {
         if (_GXflowDBSchema==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
         return _GXflowDBSchema;
      }
   }

   private static string _GXFlowDeclareRI = null;
   private static string GXFlowDeclareRI
   {
      get {
         if (_GXFlowDeclareRI==null) if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// Adds a trailing dot to a non-empty configured schema; otherwise it adds nothing.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
         return string.Empty;
      }
   }

   /// <summary>
   /// initialize must run first to create pr_default and the buffers.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs the copy on a pool thread using a new instance initialized here, so the caller does not
   /// wait for the rows to be copied.
   /// </summary>
   public void executeSubmit( )
   {
      dwfusersconversion objdwfusersconversion;
      objdwfusersconversion = new dwfusersconversion();
      objdwfusersconversion.context.SetSubmitInitialConfig(context);
      objdwfusersconversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdwfusersconversion);
   }

   /// <summary>
   /// Logs any failure under "Design" and then rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         dwfusersconversion stateInfoAsProc=(dwfusersconversion)stateInfo;
         stateInfoAsProc.executePrivate();
      }
      catch (Exception e)
      {
         GXUtil.SaveToEventLog("Design", e);
         throw e;
      }
   }

   /// <summary>
   /// Loops until cursor 0 reports status 101, inserting each row it reads before advancing with
   /// readNext.
   /// </summary>
   void executePrivate( )
   {
      /* Using cursor DWFUSERSCO2 */
      pr_default.execute(0);
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Takes the name and code out of the buffers that cursor 0 just filled, before the next
         // fetch replaces them.
         A507DWFUsrName = DWFUSERSCO2_A507DWFUsrName[0];
         A56DWFUsrCod = DWFUSERSCO2_A56DWFUsrCod[0];
         AV2DWFUsrCod = A56DWFUsrCod;
         AV3DWFUsrName = A507DWFUsrName;
         /*
            INSERT RECORD ON TABLE GXA0038

         */
         /* Using cursor DWFUSERSCO3 */
         pr_default.execute(1, new Object[] {AV2DWFUsrCod, AV3DWFUsrName});
         // Closed at once because the insert returns no rows.
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("GXA0038") ;
         // Only the latest insert's status survives in Gx_err and Gx_emsg; earlier failures do not
         // stop the loop.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         /* End For each line */
         pr_default.readNext(0);
      }
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Commits every insert, then closes connections only when this instance owns its context.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("dwfusersconversion",pr_default);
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
   /// Buffer order here fixes which result column lands in which array; the empty second list
   /// belongs to the insert cursor.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      DWFUSERSCO2_A507DWFUsrName = new String[] {""} ;
      DWFUSERSCO2_A56DWFUsrCod = new String[] {""} ;
      A507DWFUsrName = "";
      A56DWFUsrCod = "";
      AV2DWFUsrCod = "";
      AV3DWFUsrName = "";
      Gx_emsg = "";
      pr_default = new DataStoreProvider(context, new dwfusersconversion__default(),
         new Object[][] {
             new Object[] {
            DWFUSERSCO2_A507DWFUsrName, DWFUSERSCO2_A56DWFUsrCod
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private int GIGXA0038 ;
   private string scmdbuf ;
   private string A507DWFUsrName ;
   private string A56DWFUsrCod ;
   private string AV2DWFUsrCod ;
   private string AV3DWFUsrName ;
   private string Gx_emsg ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element receive buffers that the provider refills on each fetch of cursor 0.
   /// </summary>
   private string[] DWFUSERSCO2_A507DWFUsrName ;
   private string[] DWFUSERSCO2_A56DWFUsrCod ;
}

}
